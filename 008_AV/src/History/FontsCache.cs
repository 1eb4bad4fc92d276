using System;
using System.ComponentModel;
using System.IO;

namespace AV.History
{
    /// <summary>
    /// The files of the Windows font cache service (Windows rebuilds them).
    /// </summary>
    public class FontsCache : ScannerBase
    {
        public FontsCache(BackgroundWorker worker) : base(worker)
        {
        }

        protected override void Find()
        {
            var windir = Environment.GetEnvironmentVariable("windir");
            if (!string.IsNullOrEmpty(windir))
                FindFiles(Path.Combine(windir, @"ServiceProfiles\LocalService\AppData\Local\FontCache"));
        }
    }
}
