using System;
using System.IO;

namespace Setup
{
    /// <summary>
    /// Folders shared by the services and the user interface.
    /// </summary>
    public static class Installation
    {
        /// <summary>
        /// The environment variable SHIELD_APPDATA when set, else CommonApplicationData\LabelName.
        /// </summary>
        public static string AppData
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("SHIELD_APPDATA");
                return string.IsNullOrEmpty(path)
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), LabelSetup.LabelName)
                    : path;
            }
        }

        /// <summary>
        /// The definition files: AppData\Database.
        /// </summary>
        public static string DatabasePath
        {
            get { return Path.Combine(AppData, "Database"); }
        }

        /// <summary>
        /// The folder the programs are installed in: that of this assembly, also when it runs from
        /// a shadow copy.
        /// </summary>
        public static string ProgramPath
        {
            get { return Path.GetDirectoryName(new Uri(typeof(Installation).Assembly.CodeBase).LocalPath); }
        }
    }
}
