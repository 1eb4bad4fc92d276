// Stand-in for AP_Control.exe, the maker's external program (not in the repo), written from its
// caller, 008 CrashManager.SendBugReport, which starts `AP_Control.exe uploadlogs:{guid}` from the
// program folder after a crash. It uploads the product's log files of the shared AppData folder
// (Log*.txt, LogStack.txt, avservicelog.txt, *.log, *.xeStack) for that id to LabelSetup.ini's
// BugReportLink, one POST a file with the fields labelid, id, name and log. Exits 0 when every file
// was sent, 1 when one failed, 2 on a wrong argument or a missing folder.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Setup;

namespace APControl
{
    static class Program
    {
        static int Main(string[] args)
        {
            const string Command = "uploadlogs:";
            if (args.Length != 1 || !args[0].StartsWith(Command) || !Directory.Exists(Installation.AppData))
            {
                Console.Error.WriteLine("usage: AP_Control uploadlogs:<id> (with the AppData folder present)");
                return 2;
            }
            var id = args[0].Substring(Command.Length);
            var failed = 0;
            foreach (var file in Directory.GetFiles(Installation.AppData)
                .Where(f => Regex.IsMatch(Path.GetFileName(f), @"log[^.]*\.txt$|\.log$|\.xeStack$", RegexOptions.IgnoreCase)))
            {
                try
                {
                    string log;
                    using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                    using (var reader = new StreamReader(stream))
                        log = reader.ReadToEnd();
                    using (var client = new WebClient())
                        client.UploadValues(LabelSetup.BugReportLink, new NameValueCollection
                        {
                            { "labelid", LabelSetup.LabelId }, { "id", id }, { "name", Path.GetFileName(file) }, { "log", log }
                        });
                    Console.WriteLine("uploaded " + file);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("{0}: {1}", file, ex.Message);
                    failed++;
                }
            }
            return failed == 0 ? 0 : 1;
        }
    }
}
