using System;
using System.IO;
using AvSrvEngine.Util;

namespace AvSrvEngine
{
    public abstract class AvOptionsBase
    {
        protected Settings InternalSettings;
        protected bool SaveLater;

        // A list of default settings of the current options
        public abstract Settings LoadDefaults();

        #region Properties

        private readonly string _path =
            String.Format("{0}\\AvSvc.settings", Setup.Installation.AppData);

        /// <summary>
        /// Internal settings base.
        /// </summary>
        public Settings Settings
        {
            get { return InternalSettings; }
        }

        /// <summary>
        /// Gets whether options were successfully loaded from file.
        /// </summary>
        public bool IsLoaded { get; private set; }

        /// <summary>
        /// Options path.
        /// </summary>
        public string Path
        {
            get { return _path; }
        }

        #endregion
        
        /// <summary>
        /// Defaults are merged after loading so keys missing from an older file get their default
        /// values, and the merged result is written back at once.
        /// </summary>
        public AvOptionsBase()
        {
            InternalSettings = new Settings(_path);
            
            // Without a file IsLoaded stays false and the file is created from defaults by the
            // Save below.
            if (File.Exists(Path))
                IsLoaded = InternalSettings.Load();
            
            // Get default settings
            var settings = LoadDefaults();
            
            // Add/update settings to the current level
            InternalSettings.AddFrom(settings);

            // Save file after the procedure
            InternalSettings.Save();
        }

        /// <summary>
        /// A fresh Settings object is read and merged into the current one; any failure is only
        /// logged and leaves the current values in place.
        /// </summary>
        public void Load()
        {
            try
            {
                if (File.Exists(Path))
                {
                    var optionsSettings = new Settings(Path);

                    // Load settings and update the main settings 
                    optionsSettings.Load();
                    InternalSettings.Update(optionsSettings);

                    IsLoaded = true;
                }

                // Save file after the procedure if file is loaded,
                // or try to create new one with default settings
                InternalSettings.Save();
            }
            catch (Exception ex)
            {
                Logger.Write("Failed to load settings from file: " + ex.Message, "SavapiOptions()");
            }
        }

        // Suspend save procedure until the end of update
        public void BeginUpdate()
        {
            // While SaveLater is true the setters pass it to Set, and the changes are written
            // together by EndUpdate.
            SaveLater = true;
        }

        // Save end end process together with all changes we've done
        public void EndUpdate()
        {
            // Ensure saving later is off
            SaveLater = false;

            // Save all changes on end
            InternalSettings.Save();
        }

        #region ToString

        public override string ToString()
        {
            return InternalSettings.ToString();
        }

        #endregion
    }
}
