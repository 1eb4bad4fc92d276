using System;
using System.Collections.Generic;
using System.IO;
using Util;

namespace Setup
{
    /// <summary>
    /// The label's settings: section [SETUP] of LabelSetup.ini in the program folder, as CreateIni
    /// writes it. A key that is absent reads as an empty string. Each key is read from the file
    /// once: the file does not change while the programs run.
    /// </summary>
    public static class LabelSetup
    {
        private const string Section = "SETUP";

        private static readonly IniFile Ini = new IniFile(Path.Combine(Installation.ProgramPath, "LabelSetup.ini"));
        private static readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        private static string Read(string key)
        {
            lock (Values)
            {
                string value;
                if (!Values.TryGetValue(key, out value))
                    Values[key] = value = Ini.ReadValue(key, Section);
                return value;
            }
        }

        public static string LabelId
        {
            get { return Read("LabelId"); }
        }

        public static string LabelName
        {
            get { return Read("LabelName"); }
        }

        public static string LabelNameNoSpace
        {
            get { return LabelName.Replace(" ", string.Empty); }
        }

        public static string CompanyName
        {
            get { return Read("CompanyName"); }
        }

        public static string BackofficeLink
        {
            get { return Read("BackofficeLink"); }
        }

        public static string BugReportLink
        {
            get { return Read("BugReportLink"); }
        }

        public static string DatebaseUpdateCheck
        {
            get { return Read("DatebaseUpdateCheck"); }
        }

        /// <summary>
        /// Key Custom1; null when it is absent or not a number.
        /// </summary>
        public static int? GetCustom1Key()
        {
            int value;
            return int.TryParse(Read("Custom1"), out value) ? value : (int?)null;
        }

        public static string UpdateServerSuffix()
        {
            return Read("UpdateServerSuffix");
        }
    }
}
