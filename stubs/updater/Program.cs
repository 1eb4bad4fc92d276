// Stand-in for updater.exe, the maker's external program-update program (not in the repo), written
// from its caller, 008 LocalSettings, which starts it by name from the program folder:
//   updater.exe /justcheck -url U   asks U for the latest program version and exits 0 only when it is
//                                   newer than that of <LabelNameNoSpace>.exe (ShieldAntivirus.exe)
//                                   beside it, else 1;
//   updater.exe <option> -url U     fetches the package U offers into the program folder's
//                                   subfolder "updates" and exits 0.
// U answers "<version>|<package link>" (the back-office stand-in, stubs/Backoffice). Errors exit 2.
using System;
using System.IO;
using System.Net;
using System.Reflection;
using Setup;

namespace Updater
{
    static class Program
    {
        static int Main(string[] args)
        {
            var urlIndex = Array.IndexOf(args, "-url") + 1;
            if (urlIndex == 0 || urlIndex == args.Length)
            {
                Console.Error.WriteLine("usage: updater /justcheck -url <url> | <option> -url <url>");
                return 2;
            }
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                string[] offer;
                using (var client = new WebClient())
                    offer = client.DownloadString(args[urlIndex]).Trim().Split('|');
                if (Array.IndexOf(args, "/justcheck") >= 0)
                {
                    var installed = AssemblyName.GetAssemblyName(Path.Combine(folder, LabelSetup.LabelNameNoSpace + ".exe")).Version;
                    var newer = new Version(offer[0]) > installed;
                    Console.WriteLine("installed {0}, offered {1}: {2}", installed, offer[0], newer ? "update available" : "up to date");
                    return newer ? 0 : 1;
                }
                var package = new Uri(offer[1]);
                var updates = Directory.CreateDirectory(Path.Combine(folder, "updates")).FullName;
                var target = Path.Combine(updates, Path.GetFileName(package.LocalPath));
                using (var client = new WebClient())
                    client.DownloadFile(package, target);
                Console.WriteLine("fetched " + target);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 2;
            }
        }
    }
}
