// Stand-in for secdel.exe, the maker's external secure-delete program (not in the repo), written from
// the project's calls: 008 ToolsSecure runs `secdel.exe install` / `secdel.exe uninstall` to add or
// remove the Explorer "Erase files" context-menu entry, and Helper.RightClickInstalled reads whether it
// is there. The entry is the verb "SecureErase" for all files, the key
//   HKEY_CURRENT_USER\Software\Classes\*\shell\SecureErase\command
// whose default value is the command Explorer runs: "<folder of secdel.exe>\secdel.exe" "%1".
// That command, `secdel.exe <file>`, overwrites the file with zeros and deletes it.
using System;
using System.IO;
using Microsoft.Win32;

namespace SecDel
{
    static class Program
    {
        const string VerbKey = @"Software\Classes\*\shell\SecureErase";

        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: secdel install | uninstall | <file>");
                return 1;
            }
            if (args[0] == "install")
            {
                using (RegistryKey verb = Registry.CurrentUser.CreateSubKey(VerbKey))
                {
                    verb.SetValue("", "Erase files");
                    using (RegistryKey command = verb.CreateSubKey("command"))
                    {
                        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "secdel.exe");
                        command.SetValue("", "\"" + exe + "\" \"%1\"");
                    }
                }
                return 0;
            }
            if (args[0] == "uninstall")
            {
                Registry.CurrentUser.DeleteSubKeyTree(VerbKey, false);
                return 0;
            }
            using (var file = new FileStream(args[0], FileMode.Open, FileAccess.Write))
            {
                var zeros = new byte[65536];
                for (long left = file.Length; left > 0; left -= zeros.Length)
                    file.Write(zeros, 0, (int)Math.Min(left, zeros.Length));
            }
            File.Delete(args[0]);
            return 0;
        }
    }
}
