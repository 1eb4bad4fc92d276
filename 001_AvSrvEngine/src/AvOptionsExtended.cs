/*
 * Supplies a default value for each settings key these options use, and exposes each key as a
 * typed property over the Settings store held by AvOptionsBase. The base constructor calls
 * LoadDefaults, merges the result into the store loaded from AvSvc.settings with AddFrom, and then
 * saves. Getters read the stored text and convert it with Convert, DateTime.FromBinary or a switch
 * on the name. Setters write through Set and pass the SaveLater flag, which BeginUpdate raises and
 * EndUpdate clears just before it saves the whole store.
 */
using System;
using System.IO;
using AvSrvEngine.Util;

namespace AvSrvEngine
{
    /// <summary>
    /// Each property name equals its settings key except TempDir, which reads and writes the
    /// TempDirectory key.
    /// </summary>
    public class AvOptionsExtended : AvOptionsBase, IAvOptions, ISecurityOptions
    {
        // A list of default settings of the current options
        public override Settings LoadDefaults()
        {
            // Runs from the base constructor before any constructor body of this class, and builds
            // a new Settings on each call from constants and Engine folder paths only.
            var settings = new Settings();

            // Each key here is the same literal that the matching property below passes to Get and
            // Set, so renaming only one side splits the setting into two unrelated keys.
            settings.Add("DatabaseVersion", 0);
            settings.Add("TempDirectory", Engine.DefaultTempFolder);
            settings.Add("ScanAllFiles", true);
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
            // DateTime.MinValue has zero ticks and an unspecified kind, so ToBinary gives 0, and
            // the UpdateDate getter turns a stored 0 back into DateTime.MinValue.
            settings.Add("UpdateDate", DateTime.MinValue.ToBinary());
            settings.Add("ScanRemovableDrives", true);
            settings.Add("ScanUsbOnInsertation", true);
            settings.Add("LastScan", DateTime.MinValue.ToBinary());
            // The ScanType getter later compares the stored text with the names Quick, Deep and
            // Custom.
            settings.Add("ScanType", ScanTypes.Quick);
            settings.Add("DaysToKeepQuarantinedItems", 30);
            settings.Add("DaysToKeepHistoryItems", 30);
            settings.Add("AutomaticAction", false);
            settings.Add("CheckForUpdatesOnServiceStart", false);
            settings.Add("CleanAction", CleanAction.Quarantine);
            // The default is 4 threads, read back by ScanningThreadsCount.
            settings.Add("ScanningThreadsCount", 4);
            settings.Add("SmartScan", true);
            settings.Add("CookieInterval", 24);
            settings.Add("ShowCookiePopup", true);
            settings.Add("ShowPasswordPopup", true);
            settings.Add("AnonymousProtection", false);
            settings.Add("TrackingProtection", false);
            settings.Add("IdentityProtection", false);
            settings.Add("BrowsingProtection", true);
            // The LastUpdateResult getter casts this 0 straight to UpdateResult, so it means
            // whichever member has the value 0.
            settings.Add("LastUpdateResult", 0);
            settings.Add("LastPushUpdateFlag", false);

            return settings;
        }

        /// <summary>
        /// Returns options whose store holds only the defaults, whatever the settings file
        /// contains.
        /// </summary>
        public static AvOptionsExtended GetDefaults()
        {
            // The base constructor still reads AvSvc.settings if it exists, merges the defaults
            // and saves, all before the reset below.
            var options = new AvOptionsExtended();

            // Clear all current values
            options.InternalSettings.Clear();

            // Loads default
            options.InternalSettings = options.LoadDefaults();

            // The returned store is the Settings built by LoadDefaults, which was created without
            // a file path.
            return options;
        }

        #region Update

        public int DefinitionsUpdateInterval
        {
            // For a null stored value Convert.ToInt32 returns 0, and it throws FormatException on
            // text that is not a number.
            get { return Convert.ToInt32(InternalSettings.Get("DefinitionsUpdateInterval")); }
            // Passing SaveLater lets changes made between BeginUpdate and EndUpdate be saved
            // together by EndUpdate.
            set { InternalSettings.Set("DefinitionsUpdateInterval", value, SaveLater); }
        }

        public DateTime UpdateDate
        {
            // The stored value is a ToBinary long that keeps the DateTime kind next to its ticks,
            // so a formatted date string under this key makes Convert.ToInt64 throw
            // FormatException.
            get { return DateTime.FromBinary(Convert.ToInt64(InternalSettings.Get("UpdateDate"))); }
            // Converts to the ToBinary long before storing, so the getter can rebuild the same
            // ticks and kind.
            set { InternalSettings.Set("UpdateDate", value.ToBinary(), SaveLater); }
        }

        #endregion

        public uint DatabaseVersion
        {
            // Convert.ToUInt32 throws OverflowException on negative text such as -1, and
            // FormatException on text that is not a number.
            get { return Convert.ToUInt32(InternalSettings.Get("DatabaseVersion")); }
            set { InternalSettings.Set("DatabaseVersion", value, SaveLater); }
        }

        public string TempDir
        {
            // Returned as stored, with no conversion; the default is Engine.DefaultTempFolder.
            get { return InternalSettings.Get("TempDirectory"); }
            set { InternalSettings.Set("TempDirectory", value, SaveLater); }
        }

        #region AvSettingsBase Members

        public bool ScanAllFiles
        {
            // Convert.ToBoolean accepts True or False in any letter case, returns false for null
            // and throws FormatException on other text such as 1.
            get { return Convert.ToBoolean(InternalSettings.Get("ScanAllFiles")); }
            set { InternalSettings.Set("ScanAllFiles", value, SaveLater); }
        }

        public string QuarantineDirectory
        {
            // Changing this value does not move the always allowed file, which AlwaysAllowed.Load
            // places under Engine.QuarantineFolder itself.
            get { return InternalSettings.Get("QuarantineDirectory"); }
            set { InternalSettings.Set("QuarantineDirectory", value, SaveLater); }
        }

        public string HistoryDirectory
        {
            // The default comes from Engine.HistoryFolder and is returned as plain text.
            get { return InternalSettings.Get("HistoryDirectory"); }
            set { InternalSettings.Set("HistoryDirectory", value, SaveLater); }
        }

        public Extensions Extensions
        {
            // Builds a new Extensions from the stored text on every read, so edits to the returned
            // object reach the store only when it is assigned back through the setter.
            get { return new Extensions(InternalSettings.Get("Extensions")); }
            // The getter relies on the stored form of this object being text that the Extensions
            // string constructor can parse.
            set { InternalSettings.Set("Extensions", value, SaveLater); }
        }

        public bool ApEnabled
        {
            // The default is true; like the other flags it is parsed from text on every read, so
            // no value is cached here.
            get { return Convert.ToBoolean(InternalSettings.Get("ApEnabled")); }
            set { InternalSettings.Set("ApEnabled", value, SaveLater); }
        }

        public bool RawScan
        {
            // The default is false.
            get { return Convert.ToBoolean(InternalSettings.Get("RawScan")); }
            set { InternalSettings.Set("RawScan", value, SaveLater); }
        }

        public bool ScanArchive
        {
            // The default is true.
            get { return Convert.ToBoolean(InternalSettings.Get("ScanArchive")); }
            set { InternalSettings.Set("ScanArchive", value, SaveLater); }
        }

        public bool BlockEncryptedFiles
        {
            // The default is false.
            get { return Convert.ToBoolean(InternalSettings.Get("BlockEncryptedFiles")); }
            set { InternalSettings.Set("BlockEncryptedFiles", value, SaveLater); }
        }

        public bool ScanMail
        {
            // The default is true.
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
            // The default is true.
            get { return Convert.ToBoolean(InternalSettings.Get("ScanPe")); }
            set { InternalSettings.Set("ScanPe", value, SaveLater); }
        }

        public bool BlockBrokenExecutables
        {
            // The default is false.
            get { return Convert.ToBoolean(InternalSettings.Get("BlockBrokenExecutables")); }
            set { InternalSettings.Set("BlockBrokenExecutables", value, SaveLater); }
        }

        public bool ScanHtml
        {
            get { return Convert.ToBoolean(InternalSettings.Get("ScanHtml")); }
            set { InternalSettings.Set("ScanHtml", value, SaveLater); }
        }

        // BROWSER

        public bool EnableAlgorithm
        {
            // The default is false, as it is for each flag in this group except
            // PhishingSignatures.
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
            // The default is true.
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
            // The default is true.
            get { return Convert.ToBoolean(InternalSettings.Get("ScanRemovableDrives")); }
            set { InternalSettings.Set("ScanRemovableDrives", value, SaveLater); }
        }

        public bool ScanUsbOnInsertation
        {
            // The key keeps the spelling Insertation; it must match the key in LoadDefaults.
            get { return Convert.ToBoolean(InternalSettings.Get("ScanUsbOnInsertation")); }
            set { InternalSettings.Set("ScanUsbOnInsertation", value, SaveLater); }
        }

        public bool LimitRecursionDepth
        {
            get { return Convert.ToBoolean(InternalSettings.Get("LimitRecursionDepth")); }
            set { InternalSettings.Set("LimitRecursionDepth", value, SaveLater); }
        }

        #endregion

        #region IAvOptions Members

        #region Scanner options

        public DateTime LastScan
        {
            // With the default store this returns DateTime.MinValue, because the stored default is
            // 0.
            get { return DateTime.FromBinary(Convert.ToInt64(InternalSettings.Get("LastScan"))); }
            set { InternalSettings.Set("LastScan", value.ToBinary(), SaveLater); }
        }

        public ScanTypes ScanType
        {
            get
            {
                // Compares the stored text with the enum names exactly, so text in another case,
                // such as quick, falls to the default branch.
                switch (InternalSettings.Get("ScanType"))
                {
                    case "Quick":
                        return ScanTypes.Quick;

                    case "Deep":
                        return ScanTypes.Deep;

                    case "Custom":
                        return ScanTypes.Custom;

                    // Unknown or missing text reads as Quick, which is also the value set in
                    // LoadDefaults.
                    default:
                        return ScanTypes.Quick;
                }
            }
            // The getter only recognises stored text equal to one of the three names above.
            set { InternalSettings.Set("ScanType", value, SaveLater); }
        }

        // How long keep quarantined item in the quarantine
        public int DaysToKeepQuarantinedItems
        {
            // A number of days, 30 by default; Convert.ToInt32 throws OverflowException on text
            // beyond the Int32 range, such as 3000000000.
            get { return Convert.ToInt32(InternalSettings.Get("DaysToKeepQuarantinedItems")); }
            set { InternalSettings.Set("DaysToKeepQuarantinedItems", value, SaveLater); }
        }

        // How long keep history items in the history directory
        public int DaysToKeepHistoryItems
        {
            // A number of days, 30 by default, parsed the same way as DaysToKeepQuarantinedItems.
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
                // Compares names case-sensitively, as ScanType does.
                switch (InternalSettings.Get("CleanAction"))
                {
                    case "Quarantine":
                        return CleanAction.Quarantine;

                    case "Delete":
                        return CleanAction.Delete;

                    // The stored names "None" and "Ignore" map to CleanAction.None, and unknown names fall
                    // back to Quarantine.
                    case "None":
                    case "Ignore":
                        return CleanAction.None;

                    case "Recommended":
                        return CleanAction.Recommended;

                    default:
                        return CleanAction.Quarantine;
                }
            }
            // Writes the enum with the same SaveLater handling as every other setter.
            set { InternalSettings.Set("CleanAction", value, SaveLater); }
        }

        /// <summary>
        /// Gets or sets the number of files scanning threads used by scanner.
        /// </summary>
        public int ScanningThreadsCount
        {
            // This property does not limit the range, so a stored 0 comes back as 0.
            get { return Convert.ToInt32(InternalSettings.Get("ScanningThreadsCount")); }
            set { InternalSettings.Set("ScanningThreadsCount", value, SaveLater); }
        }

        #endregion

        #region Web Security options

        public bool AnonymousProtection
        {
            get { return Convert.ToBoolean(InternalSettings.Get("AnonymousProtection")); }
            set { InternalSettings.Set("AnonymousProtection", value, SaveLater); }
        }

        public bool TrackingProtection
        {
            get { return Convert.ToBoolean(InternalSettings.Get("TrackingProtection")); }
            set { InternalSettings.Set("TrackingProtection", value, SaveLater); }
        }

        public int CookieInterval
        {
            // The default is 24, parsed from the stored text on every read.
            get { return Convert.ToInt32(InternalSettings.Get("CookieInterval")); }
            set { InternalSettings.Set("CookieInterval", value, SaveLater); }
        }

        public bool ShowCookiePopup
        {
            get { return Convert.ToBoolean(InternalSettings.Get("ShowCookiePopup")); }
            set { InternalSettings.Set("ShowCookiePopup", value, SaveLater); }
        }

        public bool ShowPasswordPopup
        {
            get { return Convert.ToBoolean(InternalSettings.Get("ShowPasswordPopup")); }
            set { InternalSettings.Set("ShowPasswordPopup", value, SaveLater); }
        }

        public bool IdentityProtection
        {
            get { return Convert.ToBoolean(InternalSettings.Get("IdentityProtection")); }
            set { InternalSettings.Set("IdentityProtection", value, SaveLater); }
        }

        /// <summary>
        /// Gets or sets whether browsing protection is enabled.
        /// </summary>
        public bool BrowsingProtection
        {
            get { return Convert.ToBoolean(InternalSettings.Get("BrowsingProtection")); }
            set { InternalSettings.Set("BrowsingProtection", value, SaveLater); }
        }

        public bool SmartScan
        {
            get { return Convert.ToBoolean(InternalSettings.Get("SmartScan")); }
            set { InternalSettings.Set("SmartScan", value, SaveLater); }
        }

        #endregion

        public UpdateResult LastUpdateResult
        {
            // Casts the stored integer directly, so a number that is not a member of UpdateResult
            // still becomes that numeric enum value without an error.
            get { return (UpdateResult)Convert.ToInt32(InternalSettings.Get("LastUpdateResult")); }
            // Stores the numeric value rather than the name, which is why the getter parses an
            // integer.
            set { InternalSettings.Set("LastUpdateResult", (int)value, SaveLater); }
        }

        public bool LastPushUpdateFlag
        {
            // The default is false.
            get { return Convert.ToBoolean(InternalSettings.Get("LastPushUpdateFlag")); }
            set { InternalSettings.Set("LastPushUpdateFlag", value, SaveLater); }
        }
        #endregion
    }
}
