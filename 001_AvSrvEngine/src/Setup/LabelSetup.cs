using System;
using System.IO;
using Util;

namespace Setup
{
    /// <summary>
    /// The label's settings: section [SETUP] of LabelSetup.ini in the program folder, as CreateIni
    /// writes it. A key that is absent reads as an empty string.
    /// </summary>
    public static class LabelSetup
    {
        private const string Section = "SETUP";

        private static readonly IniFile Ini = new IniFile(Path.Combine(Installation.ProgramPath, "LabelSetup.ini"));

        public static string LabelId
        {
            get { return Ini.ReadValue("LabelId", Section); }
        }

        public static string LabelName
        {
            get { return Ini.ReadValue("LabelName", Section); }
        }

        public static string LabelNameNoSpace
        {
            get { return LabelName.Replace(" ", string.Empty); }
        }

        public static string CompanyName
        {
            get { return Ini.ReadValue("CompanyName", Section); }
        }

        public static string BackofficeLink
        {
            get { return Ini.ReadValue("BackofficeLink", Section); }
        }

        public static string BugReportLink
        {
            get { return Ini.ReadValue("BugReportLink", Section); }
        }

        public static string DatebaseUpdateCheck
        {
            get { return Ini.ReadValue("DatebaseUpdateCheck", Section); }
        }

        /// <summary>
        /// Key Custom1; null when it is absent or not a number.
        /// </summary>
        public static int? GetCustom1Key()
        {
            int value;
            return int.TryParse(Ini.ReadValue("Custom1", Section), out value) ? value : (int?)null;
        }

        public static string UpdateServerSuffix()
        {
            return Ini.ReadValue("UpdateServerSuffix", Section);
        }
    }
}
