using System;
using System.ComponentModel;
using System.IO;

namespace AV.History
{
    /// <summary>
    /// The files in the Windows temporary folder (%WINDIR%\Temp).
    /// </summary>
    public class WinTempFiles : ScannerBase
    {
        public WinTempFiles(BackgroundWorker worker) : base(worker)
        {
        }

        protected override void Find()
        {
            var windir = Environment.GetEnvironmentVariable("windir");
            if (!string.IsNullOrEmpty(windir))
                FindFiles(Path.Combine(windir, "Temp"));
        }
    }
}
