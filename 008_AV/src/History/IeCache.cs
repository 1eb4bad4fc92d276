using System;
using System.ComponentModel;

namespace AV.History
{
    /// <summary>
    /// The files of the Internet Explorer cache (Temporary Internet Files).
    /// </summary>
    public class IeCache : ScannerBase
    {
        public IeCache(BackgroundWorker worker) : base(worker)
        {
        }

        protected override void Find()
        {
            FindFiles(KnownFolder(Environment.SpecialFolder.InternetCache, Environment.SpecialFolder.LocalApplicationData, "Microsoft", "Windows", "INetCache"));
        }
    }
}
