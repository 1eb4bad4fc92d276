namespace Helper
{
    /// <summary>
    /// Words of the scheduled-scan command line: "/minimize scheduler quick|full|custom &lt;guid&gt;".
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The word the GUI's Program looks for to forward a scheduled scan.
        /// </summary>
        public const string TASK_SCAN = "scheduler";
        public const string QUICK_SCAN = "quick";
        public const string FULL_SCAN = "full";
        public const string CUSTOM_SCAN = "custom";
    }
}
