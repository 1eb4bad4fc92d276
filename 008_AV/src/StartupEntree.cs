using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace AV
{
    /// <summary>
    /// One program the start-up manager lists. CompleteCommand fills it from the command that starts
    /// it: a Run-key value (a disabled one begins with ':'), a task's program path, or the path of a
    /// start-up folder file (a ".disabled" file is off). The page sets Location, and for registry
    /// entries and tasks replaces Description, FileName and FilePath with its own values.
    /// </summary>
    public class StartupEntree
    {
        private readonly EntreeLocation _source;

        public StartupEntree(EntreeLocation source)
        {
            _source = source;
            Enabled = true;
            FilePath = FileName = Description = Location = Command = string.Empty;
        }

        public bool Enabled { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        /// <summary>The command as read, with its leading ':' if disabled.</summary>
        public string Command { get; set; }
        public Icon FileIcon { get; set; }

        /// <summary>
        /// For example ":\"%ProgramFiles%\App\app.exe\" /min" gives Enabled false and FilePath
        /// "C:\Program Files\App\app.exe"; "C:\Windows\rundll32.exe x.dll,Run" gives the rundll32 path.
        /// </summary>
        public void CompleteCommand(string command)
        {
            Command = command;
            if (_source == EntreeLocation.Folder)
            {
                FilePath = command;
                Enabled = Path.GetExtension(command) != ".disabled";
            }
            else
            {
                FilePath = ProgramPath(Environment.ExpandEnvironmentVariables(RemoveLeadingColon(command)).Trim());
                Enabled = !command.StartsWith(":");
            }
            FileName = Path.GetFileName(FilePath);
            string description = null;
            try
            {
                if (File.Exists(FilePath))
                    description = FileVersionInfo.GetVersionInfo(FilePath).FileDescription;
            }
            catch (Exception)
            {
            }
            Description = string.IsNullOrWhiteSpace(description) ? Path.GetFileNameWithoutExtension(FilePath) : description.Trim();
            FileIcon = GetIconForShortcut(FilePath);
        }

        /// <summary>
        /// The program part of a command line: the quoted part, the whole line if it names a file,
        /// else up to and including ".exe", else up to the first space.
        /// </summary>
        private static string ProgramPath(string command)
        {
            if (command.StartsWith("\""))
            {
                int end = command.IndexOf('"', 1);
                return end < 0 ? command.Substring(1) : command.Substring(1, end - 1);
            }
            if (File.Exists(command))
                return command;
            int exe = command.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
            if (exe >= 0)
                return command.Substring(0, exe + 4);
            int space = command.IndexOf(' ');
            return space < 0 ? command : command.Substring(0, space);
        }

        /// <summary>
        /// The icon the shell shows for a file or shortcut; null if the file is missing or has none.
        /// </summary>
        public Icon GetIconForShortcut(string path)
        {
            try
            {
                return File.Exists(path) ? Icon.ExtractAssociatedIcon(path) : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A disabled registry entry is kept in its Run key with ':' before the command; this gives
        /// the command back without it. Every leading ':' goes, so an entry disabled twice comes
        /// back whole.
        /// </summary>
        public static string RemoveLeadingColon(string command)
        {
            return command == null ? null : command.TrimStart(':');
        }
    }
}
