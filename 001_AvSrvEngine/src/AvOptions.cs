/*
 * Exposes the engine's scan, update, quarantine and history options as typed properties over a
 * string key-value Settings table held in InternalSettings. LoadDefaults builds that table with a
 * default value for each option, and GetDefaults returns an instance whose table holds only those
 * defaults. Each getter reads the stored string and converts it back: Convert for numbers and
 * flags, DateTime.FromBinary for dates, and a name switch for the two enums. Each setter stores
 * its value through Convert.ToString and passes SaveLater to Settings.Set, which writes the file
 * at once only when that flag is false and the table has a Path.
 */
using System;
using System.ServiceModel;
using AvSrvEngine.Util;

namespace AvSrvEngine
{
    public class AvOptions : AvOptionsBase, IAvOptions
    {

        #region Defaults

        /// <summary>
        /// Settings.Add turns every value into a string with Convert.ToString, so booleans become
        /// "True" or "False", enums their member names such as "Quick", and dates the long from
        /// ToBinary. DateTime.MinValue.ToBinary() is 0, so both date options start as "0" and read
        /// back as DateTime.MinValue. Add skips keys already present, so a key listed twice would
        /// keep its first value.
        /// </summary>
        public override Settings LoadDefaults()
        {
            var settings = new Settings();

            settings.Add("DatabaseVersion", 0);
            settings.Add("TempDirectory", Engine.DefaultTempFolder);
            settings.Add("ScanAllFiles", true);
            // Stored as whatever Convert.ToString makes of a new Extensions object; the Extensions
            // getter rebuilds an object from that string.
            settings.Add("Extensions", new Extensions());
            settings.Add("QuarantineDirectory", Engine.QuarantineFolder);
            settings.Add("HistoryDirectory", Engine.HistoryFolder);
            settings.Add("ApEnabled", true);
            settings.Add("RawScan", false);
            settings.Add("ScanArchive", true);
            settings.Add("BlockEncryptedFiles", false);
            settings.Add("ScanMail", true);
            settings.Add("ScanOle2Containers", true);
            settings.Add("ScanPdf", true);
            settings.Add("ScanPe", true);
            settings.Add("BlockBrokenExecutables", false);
            settings.Add("ScanHtml", true);
            settings.Add("EnableAlgorithm", false);
            settings.Add("EnablePhishing", false);
            settings.Add("EnableSSN", false);
            settings.Add("PartialMessage", false);
            settings.Add("HeuristicPrecedence", false);
            settings.Add("BlockMacros", false);
            settings.Add("AllMatches", false);
            settings.Add("ScanSwf", false);
            settings.Add("PhishingSignatures", true);
            settings.Add("PotentiallyUnwantedApplications", false);
            settings.Add("OfficialOnly", false);
            settings.Add("DefinitionsUpdateInterval", 180);
            settings.Add("UpdateDate", DateTime.MinValue.ToBinary());
            settings.Add("ScanRemovableDrives", true);
            settings.Add("ScanUsbOnInsertation", true);
            settings.Add("LastScan", DateTime.MinValue.ToBinary());
            settings.Add("ScanType", ScanTypes.Quick);
            settings.Add("DaysToKeepQuarantinedItems", 30);
            settings.Add("DaysToKeepHistoryItems", 30);
            settings.Add("AutomaticAction", false);
            settings.Add("CheckForUpdatesOnServiceStart", false);
            settings.Add("CleanAction", AvSrvEngine.CleanAction.Quarantine);
            settings.Add("ScanningThreadsCount", 4);
            settings.Add("SmartScan", true);
            settings.Add("LastUpdateResult", 0);
            settings.Add("LastPushUpdateFlag", false);

            return settings;
        }

        /// <summary>
        /// Clear empties whatever table the new instance holds on construction, and it is then
        /// replaced by a fresh table from LoadDefaults.
        /// </summary>
        public static AvOptions GetDefaults()
        {
            var options = new AvOptions();
            options.InternalSettings.Clear();
            options.InternalSettings = options.LoadDefaults();
            return options;
        }

        #endregion

        #region Options

        public int DefinitionsUpdateInterval
        {
            // Convert.ToInt32 turns a missing key (null) into 0 and throws FormatException on
            // non-numeric text.
            get { return Convert.ToInt32(InternalSettings.Get("DefinitionsUpdateInterval")); }
            set { InternalSettings.Set("DefinitionsUpdateInterval", value, SaveLater); }
        }

        public DateTime UpdateDate
        {
            // Stored as the long from ToBinary, which keeps the DateTime's Kind; for example,
            // DateTime.MinValue round-trips through "0".
            get { return DateTime.FromBinary(Convert.ToInt64(InternalSettings.Get("UpdateDate"))); }
            set { InternalSettings.Set("UpdateDate", value.ToBinary(), SaveLater); }
        }

        public uint DatabaseVersion
        {
            // Convert.ToUInt32 throws OverflowException for a stored negative number such as "-1"
            // and FormatException for non-numeric text.
            get { return Convert.ToUInt32(InternalSettings.Get("DatabaseVersion")); }
            set { InternalSettings.Set("DatabaseVersion", value, SaveLater); }
        }

        public string TempDir
        {
            // Returned exactly as stored, so a missing key yields null rather than a default path.
            get { return InternalSettings.Get("TempDirectory"); }
            set { InternalSettings.Set("TempDirectory", value, SaveLater); }
        }

        public bool ScanAllFiles
        {
            // Convert.ToBoolean accepts "True" or "False" in any letter case, which is the form
            // Convert.ToString writes. A missing key (null) reads as false, and any other text
            // throws FormatException.
            get { return Convert.ToBoolean(InternalSettings.Get("ScanAllFiles")); }
            set { InternalSettings.Set("ScanAllFiles", value, SaveLater); }
        }

        public string QuarantineDirectory
        {
            get { return InternalSettings.Get("QuarantineDirectory"); }
            set { InternalSettings.Set("QuarantineDirectory", value, SaveLater); }
        }

        public string HistoryDirectory
        {
            get { return InternalSettings.Get("HistoryDirectory"); }
            set { InternalSettings.Set("HistoryDirectory", value, SaveLater); }
        }

        public Extensions Extensions
        {
            // Each read builds a new Extensions from the stored string. Changing the returned
            // object therefore leaves the settings unchanged until the object is assigned back
            // through the setter.
            get { return new Extensions(InternalSettings.Get("Extensions")); }
            // Stores the object's Convert.ToString form, which the getter passes to the Extensions
            // string constructor.
            set { InternalSettings.Set("Extensions", value, SaveLater); }
        }

        public bool ApEnabled
        {
            get { return Convert.ToBoolean(InternalSettings.Get("ApEnabled")); }
            set { InternalSettings.Set("ApEnabled", value, SaveLater); }
        }

        public bool RawScan
        {
            get { return Convert.ToBoolean(InternalSettings.Get("RawScan")); }
            set { InternalSettings.Set("RawScan", value, SaveLater); }
        }

        public bool ScanArchive
        {
            get { return Convert.ToBoolean(InternalSettings.Get("ScanArchive")); }
            set { InternalSettings.Set("ScanArchive", value, SaveLater); }
        }

        public bool BlockEncryptedFiles
        {
            get { return Convert.ToBoolean(InternalSettings.Get("BlockEncryptedFiles")); }
            set { InternalSettings.Set("BlockEncryptedFiles", value, SaveLater); }
        }

        public bool ScanMail
        {
            get { return Convert.ToBoolean(InternalSettings.Get("ScanMail")); }
            set { InternalSettings.Set("ScanMail", value, SaveLater); }
        }

        public bool ScanOle2Containers
        {
            get { return Convert.ToBoolean(InternalSettings.Get("ScanOle2Containers")); }
            set { InternalSettings.Set("ScanOle2Containers", value, SaveLater); }
        }

        public bool ScanPdf
        {
            get { return Convert.ToBoolean(InternalSettings.Get("ScanPdf")); }
            set { InternalSettings.Set("ScanPdf", value, SaveLater); }
        }

        public bool ScanPe
        {
            get { return Convert.ToBoolean(InternalSettings.Get("ScanPe")); }
            set { InternalSettings.Set("ScanPe", value, SaveLater); }
        }

        public bool BlockBrokenExecutables
        {
            get { return Convert.ToBoolean(InternalSettings.Get("BlockBrokenExecutables")); }
            set { InternalSettings.Set("BlockBrokenExecutables", value, SaveLater); }
        }

        public bool ScanHtml
        {
            get { return Convert.ToBoolean(InternalSettings.Get("ScanHtml")); }
            set { InternalSettings.Set("ScanHtml", value, SaveLater); }
        }

        public bool EnableAlgorithm
        {
            get { return Convert.ToBoolean(InternalSettings.Get("EnableAlgorithm")); }
            set { InternalSettings.Set("EnableAlgorithm", value, SaveLater); }
        }

        public bool EnablePhishing
        {
            get { return Convert.ToBoolean(InternalSettings.Get("EnablePhishing")); }
            set { InternalSettings.Set("EnablePhishing", value, SaveLater); }
        }

        public bool EnableSSN
        {
            get { return Convert.ToBoolean(InternalSettings.Get("EnableSSN")); }
            set { InternalSettings.Set("EnableSSN", value, SaveLater); }
        }

        public bool PartialMessage
        {
            get { return Convert.ToBoolean(InternalSettings.Get("PartialMessage")); }
            set { InternalSettings.Set("PartialMessage", value, SaveLater); }
        }

        public bool HeuristicPrecedence
        {
            get { return Convert.ToBoolean(InternalSettings.Get("HeuristicPrecedence")); }
            set { InternalSettings.Set("HeuristicPrecedence", value, SaveLater); }
        }

        public bool BlockMacros
        {
            get { return Convert.ToBoolean(InternalSettings.Get("BlockMacros")); }
            set { InternalSettings.Set("BlockMacros", value, SaveLater); }
        }

        public bool AllMatches
        {
            get { return Convert.ToBoolean(InternalSettings.Get("AllMatches")); }
            set { InternalSettings.Set("AllMatches", value, SaveLater); }
        }

        public bool ScanSwf
        {
            get { return Convert.ToBoolean(InternalSettings.Get("ScanSwf")); }
            set { InternalSettings.Set("ScanSwf", value, SaveLater); }
        }

        public bool PhishingSignatures
        {
            get { return Convert.ToBoolean(InternalSettings.Get("PhishingSignatures")); }
            set { InternalSettings.Set("PhishingSignatures", value, SaveLater); }
        }

        public bool PotentiallyUnwantedApplications
        {
            get { return Convert.ToBoolean(InternalSettings.Get("PotentiallyUnwantedApplications")); }
            set { InternalSettings.Set("PotentiallyUnwantedApplications", value, SaveLater); }
        }

        public bool OfficialOnly
        {
            get { return Convert.ToBoolean(InternalSettings.Get("OfficialOnly")); }
            set { InternalSettings.Set("OfficialOnly", value, SaveLater); }
        }

        public bool ScanRemovableDrives
        {
            get { return Convert.ToBoolean(InternalSettings.Get("ScanRemovableDrives")); }
            set { InternalSettings.Set("ScanRemovableDrives", value, SaveLater); }
        }

        public bool ScanUsbOnInsertation
        {
            get { return Convert.ToBoolean(InternalSettings.Get("ScanUsbOnInsertation")); }
            set { InternalSettings.Set("ScanUsbOnInsertation", value, SaveLater); }
        }

        public DateTime LastScan
        {
            get { return DateTime.FromBinary(Convert.ToInt64(InternalSettings.Get("LastScan"))); }
            set { InternalSettings.Set("LastScan", value.ToBinary(), SaveLater); }
        }

        public ScanTypes ScanType
        {
            get
            {
                // Convert.ToString of a ScanTypes value is its member name, so the setter writes
                // "Quick", "Deep" or "Custom" and this switch maps them back. A missing key (null)
                // or any other text, including a different letter case, falls through to Quick.
                switch (InternalSettings.Get("ScanType"))
                {
                    case "Quick": return ScanTypes.Quick;
                    case "Deep": return ScanTypes.Deep;
                    case "Custom": return ScanTypes.Custom;
                }
                return ScanTypes.Quick;
            }

            set { InternalSettings.Set("ScanType", value, SaveLater); }
        }

        public int DaysToKeepQuarantinedItems
        {
            get { return Convert.ToInt32(InternalSettings.Get("DaysToKeepQuarantinedItems")); }
            set { InternalSettings.Set("DaysToKeepQuarantinedItems", value, SaveLater); }
        }

        public int DaysToKeepHistoryItems
        {
            get { return Convert.ToInt32(InternalSettings.Get("DaysToKeepHistoryItems")); }
            set { InternalSettings.Set("DaysToKeepHistoryItems", value, SaveLater); }
        }

        public bool AutomaticAction
        {
            get { return Convert.ToBoolean(InternalSettings.Get("AutomaticAction")); }
            set { InternalSettings.Set("AutomaticAction", value, SaveLater); }
        }

        public bool CheckForUpdatesOnServiceStart
        {
            get { return Convert.ToBoolean(InternalSettings.Get("CheckForUpdatesOnServiceStart")); }
            set { InternalSettings.Set("CheckForUpdatesOnServiceStart", value, SaveLater); }
        }

        public CleanAction CleanAction
        {
            get
            {
                // Uses the same name round-trip as ScanType; unknown or missing text reads as
                // Quarantine, which is also the default in LoadDefaults.
                switch (InternalSettings.Get("CleanAction"))
                {
                    case "Quarantine": return AvSrvEngine.CleanAction.Quarantine;
                    case "Delete": return AvSrvEngine.CleanAction.Delete;
                    case "None": return AvSrvEngine.CleanAction.None;
                    case "Recommended": return AvSrvEngine.CleanAction.Recommended;
                }

                return AvSrvEngine.CleanAction.Quarantine;
            }
            set { InternalSettings.Set("CleanAction", value, SaveLater); }
        }

        public int ScanningThreadsCount
        {
            // No range check is applied; 0 or a negative count is stored and returned as given.
            get { return Convert.ToInt32(InternalSettings.Get("ScanningThreadsCount")); }
            set { InternalSettings.Set("ScanningThreadsCount", value, SaveLater); }
        }

        public bool SmartScan
        {
            get { return Convert.ToBoolean(InternalSettings.Get("SmartScan")); }
            set { InternalSettings.Set("SmartScan", value, SaveLater); }
        }

        public UpdateResult LastUpdateResult
        {
            // Stored as the integer value rather than the name, so the cast maps any stored number
            // straight to UpdateResult, including a number no member defines.
            get { return (UpdateResult)Convert.ToInt32(InternalSettings.Get("LastUpdateResult")); }
            set { InternalSettings.Set("LastUpdateResult", (int)value, SaveLater); }
        }

        public bool LastPushUpdateFlag
        {
            get { return Convert.ToBoolean(InternalSettings.Get("LastPushUpdateFlag")); }
            set { InternalSettings.Set("LastPushUpdateFlag", value, SaveLater); }
        }

        #endregion
    }
}
