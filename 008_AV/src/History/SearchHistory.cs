using System.ComponentModel;

namespace AV.History
{
    /// <summary>
    /// The words searched for in Explorer.
    /// </summary>
    public class SearchHistory : ScannerBase
    {
        public SearchHistory(BackgroundWorker worker) : base(worker)
        {
        }

        protected override void Find()
        {
            FindValues(@"Software\Microsoft\Windows\CurrentVersion\Explorer\WordWheelQuery");
        }
    }
}
