using System;
using System.ComponentModel;

namespace AV.History
{
    /// <summary>
    /// The browser cookie files of the current user.
    /// </summary>
    public class ExplorerCookies : ScannerBase
    {
        public ExplorerCookies(BackgroundWorker worker) : base(worker)
        {
        }

        protected override void Find()
        {
            FindFiles(KnownFolder(Environment.SpecialFolder.Cookies, Environment.SpecialFolder.LocalApplicationData, "Microsoft", "Windows", "INetCookies"));
        }
    }
}
