using System;
using System.ComponentModel;

namespace AV.History
{
    /// <summary>
    /// The shortcuts to recently opened files (the Recent Items folder).
    /// </summary>
    public class Recent : ScannerBase
    {
        public Recent(BackgroundWorker worker) : base(worker)
        {
        }

        protected override void Find()
        {
            FindFiles(KnownFolder(Environment.SpecialFolder.Recent, Environment.SpecialFolder.ApplicationData, "Microsoft", "Windows", "Recent"));
        }
    }
}
