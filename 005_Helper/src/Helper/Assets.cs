namespace Helper
{
    /// <summary>
    /// Names of the suite's services (appended to the label name) and of its helper files.
    /// </summary>
    public static class Assets
    {
        public const string AvSrvServiceName = " Engine Service";
        public const string AvUpdaterServiceName = " Update Service";

        /// <summary>
        /// File in AppData whose presence marks a service start through the fallback path.
        /// </summary>
        public const string ServicesRestartPath = "services.restart";

        /// <summary>
        /// The launcher in the program folder that starts the services, run with -interactive.
        /// </summary>
        public const string AvSrvHelperRunnerServiceExe = "AvSrvHelperRunner.exe";
    }
}
