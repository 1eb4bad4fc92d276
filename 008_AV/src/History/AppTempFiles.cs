using System;
using System.ComponentModel;
using System.IO;

namespace AV.History
{
    /// <summary>
    /// The files in the temporary folder of the current user (%TEMP%).
    /// </summary>
    public class AppTempFiles : ScannerBase
    {
        public AppTempFiles(BackgroundWorker worker) : base(worker)
        {
        }

        protected override void Find()
        {
            FindFiles(Path.GetTempPath());
        }
    }
}
