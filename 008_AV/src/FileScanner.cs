using System.ComponentModel;
using System.IO;
using AvRunner;
using AvSrvEngine;
using Helper;

namespace AV
{
    /// <summary>
    /// Scans the files of one folder and its subfolders one by one through the service (the Scan
    /// page's background worker runs it). Detections are only reported, nothing is cleaned.
    /// </summary>
    public class FileScanner
    {
        public FileScanner(string folder)
        {
            Folder = folder;
        }

        public string Folder { get; private set; }

        /// <summary>
        /// Scans the folder depth levels below Folder; maxDepth 0 goes all the way down. Counts the
        /// files scanned and those found infected, and reports each file to the worker (percent =
        /// files so far) when it reports progress. Stops when the worker is cancelled.
        /// </summary>
        public void RecurseSelectedDirectory(int depth, out int resultCount, out int threatCount, BackgroundWorker worker, int maxDepth)
        {
            resultCount = 0;
            threatCount = 0;
            Recurse(Folder, depth, maxDepth, worker, ref resultCount, ref threatCount);
        }

        private static void Recurse(string folder, int depth, int maxDepth, BackgroundWorker worker, ref int resultCount, ref int threatCount)
        {
            string[] files, folders;
            try
            {
                files = Directory.GetFiles(folder);
                folders = Directory.GetDirectories(folder);
            }
            catch (IOException) { return; }
            catch (System.UnauthorizedAccessException) { return; }

            foreach (var file in files)
            {
                if (worker != null && worker.CancellationPending) return;
                var data = Global.Proxy.ScanFile(file, RunTypes.Manual, CleanAction.None);
                resultCount++;
                if (data != null && data.ScanAnswer == ScanResult.Infected) threatCount++;
                if (worker != null && worker.WorkerReportsProgress) worker.ReportProgress(resultCount, data);
            }
            if (maxDepth > 0 && depth >= maxDepth) return;
            foreach (var sub in folders)
                Recurse(sub, depth + 1, maxDepth, worker, ref resultCount, ref threatCount);
        }
    }
}
