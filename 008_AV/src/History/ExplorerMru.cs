using System.ComponentModel;

namespace AV.History
{
    /// <summary>
    /// Explorer's most-recently-used lists: recent documents and the Open/Save dialogs' history.
    /// </summary>
    public class ExplorerMru : ScannerBase
    {
        public ExplorerMru(BackgroundWorker worker) : base(worker)
        {
        }

        protected override void Find()
        {
            FindValues(@"Software\Microsoft\Windows\CurrentVersion\Explorer\RecentDocs",
                       @"Software\Microsoft\Windows\CurrentVersion\Explorer\ComDlg32\OpenSavePidlMRU",
                       @"Software\Microsoft\Windows\CurrentVersion\Explorer\ComDlg32\LastVisitedPidlMRU");
        }
    }
}
