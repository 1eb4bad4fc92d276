using System.ComponentModel;

namespace AV.History
{
    /// <summary>
    /// The commands typed in the Start menu's Run box.
    /// </summary>
    public class StartRun : ScannerBase
    {
        public StartRun(BackgroundWorker worker) : base(worker)
        {
        }

        protected override void Find()
        {
            FindValues(@"Software\Microsoft\Windows\CurrentVersion\Explorer\RunMRU");
        }
    }
}
