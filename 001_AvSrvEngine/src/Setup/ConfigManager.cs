using Util;

namespace Setup
{
    /// <summary>
    /// Settings of the definition updater.
    /// </summary>
    public class ConfigManager
    {
        public string DbLocation
        {
            get { return Installation.DatabasePath; }
        }

        /// <summary>
        /// Writes avupdate.conf, section [UPDATE]: where the definitions go and where updates are checked.
        /// </summary>
        public void CreateConfigFile(string path)
        {
            var ini = new IniFile(path);
            ini.WriteValue("DbLocation", DbLocation, "UPDATE");
            ini.WriteValue("DatebaseUpdateCheck", LabelSetup.DatebaseUpdateCheck, "UPDATE");
            ini.WriteValue("LabelId", LabelSetup.LabelId, "UPDATE");
        }
    }
}
