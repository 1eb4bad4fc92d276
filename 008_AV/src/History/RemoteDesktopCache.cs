using System;
using System.ComponentModel;
using System.IO;

namespace AV.History
{
    /// <summary>
    /// The servers Remote Desktop connected to and its bitmap cache.
    /// </summary>
    public class RemoteDesktopCache : ScannerBase
    {
        public RemoteDesktopCache(BackgroundWorker worker) : base(worker)
        {
        }

        protected override void Find()
        {
            FindValues(@"Software\Microsoft\Terminal Server Client\Default");
            FindFiles(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Microsoft\Terminal Server Client\Cache"));
        }
    }
}
