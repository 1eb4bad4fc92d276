using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using Setup;

namespace Helper
{
    /// <summary>
    /// Paths, versions and system facts, the trial store and the product's registry values.
    /// The values live under HKCU\Software\&lt;LabelNameNoSpace&gt;: the saved start arguments
    /// (Args), the installer's Mark, the chosen language (Lang), the trial dates (FirstRun,
    /// LastRun) and the last online licence answer (Offline). The last three are encrypted.
    /// </summary>
    public static class Helper
    {
        private const string ArgsValue = "Args";
        private const string MarkValue = "Mark";
        private const string LangValue = "Lang";
        private const string FirstRunValue = "FirstRun";
        private const string LastRunValue = "LastRun";
        private const string OfflineValue = "Offline";
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string SecureEraseKey = @"Software\Classes\*\shell\SecureErase";

        private static string ProductKey
        {
            get { return @"Software\" + LabelSetup.LabelNameNoSpace; }
        }

        #region Paths

        /// <summary>
        /// The folder shared with the services (Installation.AppData), created when missing.
        /// </summary>
        public static string AppData
        {
            get
            {
                var path = Installation.AppData;
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch (Exception)
                {
                }
                return path;
            }
        }

        /// <summary>
        /// AppData with a trailing separator: callers append file names to it.
        /// </summary>
        public static string ProgramDataFolder
        {
            get { return AppData + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// The Scan page's folder list: lines "path*True|False".
        /// </summary>
        public static string ScanFolderListFile
        {
            get { return Path.Combine(AppData, "ScanFolderList.txt"); }
        }

        /// <summary>
        /// A scheduled custom scan's folder list is this prefix followed by the schedule's guid.
        /// </summary>
        public static string ScanFolderListFileSchedulerPrefix
        {
            get { return Path.Combine(AppData, "ScanFolderList_"); }
        }

        #endregion

        #region Versions and system

        private static Version AppVersion
        {
            get { return (Assembly.GetEntryAssembly() ?? typeof(Helper).Assembly).GetName().Version; }
        }

        public static string ApplicationVersion
        {
            get { return AppVersion.ToString(); }
        }

        public static string ApplicationVersionStr
        {
            get { return string.Format("v{0}.{1}.{2}", AppVersion.Major, AppVersion.Minor, AppVersion.Build); }
        }

        public static Version OsVersion
        {
            get { return Environment.OSVersion.Version; }
        }

        public static string OsVersionString
        {
            get { return Environment.OSVersion.VersionString + (Is64BitOS ? " 64-bit" : " 32-bit"); }
        }

        public static bool IsAdmin
        {
            get
            {
                try
                {
                    return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        // The Windows version checks are false on other systems.
        private static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        public static bool IsXp
        {
            get { return IsWindows && OsVersion.Major == 5; }
        }

        public static bool BellowSeven
        {
            get { return IsWindows && (OsVersion.Major < 6 || (OsVersion.Major == 6 && OsVersion.Minor < 1)); }
        }

        public static bool VistaAndAbove
        {
            get { return IsWindows && OsVersion.Major >= 6; }
        }

        public static bool Is64BitOS
        {
            get { return Environment.Is64BitOperatingSystem; }
        }

        /// <summary>
        /// Whether the "Erase files" context-menu verb of secdel.exe is installed.
        /// </summary>
        public static bool RightClickInstalled
        {
            get
            {
                using (var key = Registry.CurrentUser.OpenSubKey(SecureEraseKey + @"\command"))
                    return key != null;
            }
        }

        #endregion

        #region Language

        /// <summary>
        /// The language chosen in the settings, else the one matching the system's culture.
        /// </summary>
        public static string MyCultureInfo()
        {
            var saved = ReadValue(LangValue) as string;
            return string.IsNullOrEmpty(saved) ? WarningAvDetection.Languages.MyCultureInfo() : saved;
        }

        public static void SaveLang(string lang)
        {
            WriteValue(LangValue, lang);
        }

        #endregion

        #region Trial

        /// <summary>
        /// The recorded first run. With none recorded, Global.IsFirstRun is set and now is
        /// returned; the caller then records it with AddTrial.
        /// </summary>
        public static DateTime FirstRunDate()
        {
            if (ReadValue(FirstRunValue) == null)
            {
                Global.IsFirstRun = true;
                return DateTime.Now;
            }
            Global.IsFirstRun = false;
            return ReadDate(FirstRunValue) ?? DateTime.MinValue;
        }

        /// <summary>
        /// Starts the trial at the given time: records it as the first and the last run.
        /// </summary>
        public static void AddTrial(DateTime date)
        {
            WriteDate(FirstRunValue, date);
            WriteDate(LastRunValue, date);
        }

        /// <summary>
        /// Calendar days since the first run; -1 when the store is missing or unreadable.
        /// </summary>
        public static int TrialDays()
        {
            var first = ReadDate(FirstRunValue);
            if (!first.HasValue)
                return -1;
            return (DateTime.Now.Date - first.Value.Date).Days;
        }

        /// <summary>
        /// DateTime.MinValue when no (readable) last run is recorded.
        /// </summary>
        public static DateTime LastRunTime()
        {
            return ReadDate(LastRunValue) ?? DateTime.MinValue;
        }

        public static void WriteLastRunTime()
        {
            WriteDate(LastRunValue, DateTime.Now);
        }

        private static DateTime? ReadDate(string name)
        {
            long ticks;
            var text = new Crypto().DecryptStringAes(ReadValue(name) as string);
            if (text == null || !long.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out ticks)
                || ticks < DateTime.MinValue.Ticks || ticks > DateTime.MaxValue.Ticks)
                return null;
            return new DateTime(ticks);
        }

        private static void WriteDate(string name, DateTime date)
        {
            WriteValue(name, new Crypto().EncryptStringAes(date.Ticks.ToString(CultureInfo.InvariantCulture)));
        }

        #endregion

        #region Registration

        /// <summary>
        /// Keeps the last licence answer of the back office, bound to this machine.
        /// </summary>
        public static void SaveRegistrationOffline(bool registered)
        {
            WriteValue(OfflineValue, new Crypto().EncryptStringAes(FingerPrint.MachineId + "|" + registered));
        }

        /// <summary>
        /// True only when the kept answer was "registered" on this machine.
        /// </summary>
        public static bool TryReadRegistrationOffline()
        {
            var text = new Crypto().DecryptStringAes(ReadValue(OfflineValue) as string);
            return text == FingerPrint.MachineId + "|" + bool.TrueString;
        }

        /// <summary>
        /// The physical address of the first working network interface that is not the loopback,
        /// as hex digits; empty when there is none.
        /// </summary>
        public static string GetMacAddress()
        {
            try
            {
                var nic = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0)
                    .OrderBy(n => n.OperationalStatus == OperationalStatus.Up ? 0 : 1)
                    .FirstOrDefault();
                return nic == null ? string.Empty : nic.GetPhysicalAddress().ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Escapes the characters MySQL treats specially in a string literal.
        /// </summary>
        public static string MySqlEscape(string text)
        {
            if (text == null)
                return null;
            return Regex.Replace(text, "[\\x00'\"\\b\\n\\r\\t\\cZ\\\\%_]", m =>
            {
                switch (m.Value)
                {
                    case "\0": return "\\0";
                    case "\b": return "\\b";
                    case "\n": return "\\n";
                    case "\r": return "\\r";
                    case "\t": return "\\t";
                    case "\u001A": return "\\Z";
                    default: return "\\" + m.Value;
                }
            });
        }

        #endregion

        #region Back office

        /// <summary>
        /// The installer's mark (a number), or null.
        /// </summary>
        public static int? GetMark()
        {
            int mark;
            var value = ReadValue(MarkValue);
            return value != null && int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), out mark) ? mark : (int?)null;
        }

        /// <summary>
        /// The text the installer left in AppData\vars.txt (appended to the back office's links),
        /// or null.
        /// </summary>
        public static string ReadVarsFromFile()
        {
            try
            {
                var file = Path.Combine(AppData, "vars.txt");
                if (!File.Exists(file))
                    return null;
                var vars = File.ReadAllText(file).Trim();
                return vars.Length == 0 ? null : vars;
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.Message, "Helper.ReadVarsFromFile", true);
                return null;
            }
        }

        #endregion

        #region Start arguments

        /// <summary>
        /// The start arguments the installer saved (value Args: several strings, or one line), or
        /// null.
        /// </summary>
        public static string[] ReadArgsFromRegistry()
        {
            var value = ReadValue(ArgsValue);
            if (value is string[])
                return (string[])value;
            var line = value as string;
            return line == null ? null : line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Removes the start delay ("ds#N") from the saved arguments and keeps the others.
        /// </summary>
        public static void DeleteDelayFromRegistry()
        {
            var args = ReadArgsFromRegistry();
            if (args == null)
                return;
            var rest = args.Where(a => !a.Contains("ds#")).ToArray();
            if (rest.Length == 0)
                DeleteValue(ProductKey, ArgsValue);
            else
                WriteValue(ArgsValue, rest);
        }

        #endregion

        #region Uninstall

        /// <summary>
        /// Removes the autostart entry, the context-menu verb and the saved settings. The trial
        /// dates and the licence stay.
        /// </summary>
        public static void DeleteRegistryValues()
        {
            DeleteValue(RunKey, LabelSetup.LabelNameNoSpace);
            foreach (var name in new[] { ArgsValue, MarkValue, LangValue, OfflineValue })
                DeleteValue(ProductKey, name);
            try
            {
                Registry.CurrentUser.DeleteSubKeyTree(SecureEraseKey, false);
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.Message, "Helper.DeleteRegistryValues", true);
            }
        }

        /// <summary>
        /// Deletes the product's data folder (AppData) with everything in it.
        /// </summary>
        public static void DeleteFolders()
        {
            var path = Installation.AppData;
            if (Directory.Exists(path))
                Directory.Delete(path, true);
        }

        #endregion

        #region Misc

        public static void GotoWeb(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.Message, "Helper.GotoWeb", true);
            }
        }

        /// <summary>
        /// An extension (without its dot) that can be kept in the extension list: no dot, list
        /// separator, blank or character a file name cannot hold.
        /// </summary>
        public static bool IsFileExtensionValid(string extension)
        {
            return !string.IsNullOrEmpty(extension)
                   && extension.All(c => !char.IsControl(c) && !char.IsWhiteSpace(c) && "\\/:*?\"<>|.;".IndexOf(c) < 0);
        }

        /// <summary>
        /// The download folders set in Chrome's profiles (Preferences, download.default_directory).
        /// </summary>
        public static IEnumerable<string> GetChromeDownloadFolders()
        {
            var root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Google\Chrome\User Data");
            return FindInProfiles(root, "Preferences", "\"default_directory\"\\s*:\\s*\"((?:[^\"\\\\]|\\\\.)*)\"");
        }

        /// <summary>
        /// The download folders set in Firefox's profiles (prefs.js, browser.download.dir).
        /// </summary>
        public static IEnumerable<string> GetFirefoxDownloadFolders()
        {
            var root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Mozilla\Firefox\Profiles");
            return FindInProfiles(root, "prefs.js", "\"browser\\.download\\.dir\"\\s*,\\s*\"((?:[^\"\\\\]|\\\\.)*)\"");
        }

        // Each profile folder's settings file is searched; the matched folders that exist are
        // returned once each.
        private static IEnumerable<string> FindInProfiles(string root, string fileName, string pattern)
        {
            var folders = new List<string>();
            try
            {
                if (!Directory.Exists(root))
                    return folders;
                foreach (var profile in Directory.GetDirectories(root))
                {
                    var file = Path.Combine(profile, fileName);
                    if (!File.Exists(file))
                        continue;
                    foreach (Match m in Regex.Matches(File.ReadAllText(file), pattern))
                    {
                        var folder = Regex.Unescape(m.Groups[1].Value);
                        if (Directory.Exists(folder) && !folders.Contains(folder))
                            folders.Add(folder);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.Message, "Helper.FindInProfiles", true);
            }
            return folders;
        }

        #endregion

        #region Registry

        private static object ReadValue(string name)
        {
            try
            {
                using (var key = Registry.CurrentUser.OpenSubKey(ProductKey))
                    return key == null ? null : key.GetValue(name);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static void WriteValue(string name, object value)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(ProductKey))
                key.SetValue(name, value);
        }

        private static void DeleteValue(string keyPath, string name)
        {
            try
            {
                using (var key = Registry.CurrentUser.OpenSubKey(keyPath, true))
                {
                    if (key != null)
                        key.DeleteValue(name, false);
                }
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.Message, "Helper.DeleteValue", true);
            }
        }

        #endregion
    }
}
