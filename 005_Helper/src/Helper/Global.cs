using System;
using AvSrvEngine;

namespace Helper
{
    /// <summary>
    /// State shared by the GUI's pages: the engine's settings and connection, the licence and trial
    /// state, and the online configuration from the back office.
    /// </summary>
    public static class Global
    {
        private static AvOptions _settings;

        /// <summary>
        /// The engine service's settings file (AppData\AvSvc.settings), loaded on first use.
        /// </summary>
        public static AvOptions Settings
        {
            get { return _settings ?? (_settings = new AvOptions()); }
            set { _settings = value; }
        }

        public static Proxy.AvServiceProxy Proxy { get; set; }

        // Licence and trial state, set at start-up.
        public static bool IsRegistered { get; set; }
        public static bool TrialExpired { get; set; }
        public static bool IsFirstRun { get; set; }
        public static DateTime FirstRunDate { get; set; }
        public static DateTime ExpirationDate { get; set; }
        public static string MachineId { get; set; }

        public static ScanTypes ScanType { get; set; }
        public static UpdateResult UpdateResult { get; set; }
        public static string UpdateServerUrl { get; set; }

        // The online configuration (Bo.Backoffice).
        public static string AboutUs { get; set; }
        public static bool DelayTrialPopup { get; set; }
        public static int DelayTrialPopupByDays { get; set; }
        public static int TrialWillLastDays { get; set; }
        public static bool Trialenabled { get; set; }
        public static string BuyLink { get; set; }
        public static string Support { get; set; }
        public static string MainProductPage { get; set; }
        public static string MainProductPageText { get; set; }
        public static string Linkafterinstall { get; set; }
        public static string Linkafteruninstall { get; set; }
        public static string RenewLink { get; set; }
        public static DateTime SplashPopupTime { get; set; }
        public static bool ForceUpdate { get; set; }
        public static bool PushUpdate { get; set; }
        public static string PhoneNum { get; set; }
        public static string WillExpireDays { get; set; }

        /// <summary>
        /// Creates the proxy of the engine service and connects it: it subscribes to the service's
        /// callbacks and takes its state. False when the service cannot be reached; the proxy keeps
        /// trying on its own timer and connects again when the service starts anew. A previous proxy
        /// is let go first, as the service calls back one subscriber.
        /// </summary>
        public static bool CreateProxy()
        {
            try
            {
                if (Proxy != null)
                    Proxy.Dispose();
                Proxy = new Proxy.AvServiceProxy();
                return Proxy.Connect();
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.Message, "Global.CreateProxy", true);
                return false;
            }
        }
    }
}
