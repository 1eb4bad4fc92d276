using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace AvSrvEngine
{
    /// <summary>
    /// The history folder: one file per scan report.
    /// </summary>
    public class History
    {
        private readonly string _folder;
        private readonly List<HistoryFile> _toSave = new List<HistoryFile>();

        public History(string folder)
        {
            _folder = folder;
        }

        /// <summary>
        /// Keeps the report for the next Save; adding it again before that changes nothing.
        /// </summary>
        public void Add(HistoryFile file)
        {
            lock (_toSave)
                if (!_toSave.Contains(file))
                    _toSave.Add(file);
        }

        /// <summary>
        /// Writes each added report to its file in the folder, a report saved before to the same file.
        /// </summary>
        public void Save()
        {
            lock (_toSave)
            {
                foreach (var file in _toSave)
                    file.SaveIn(_folder);
                _toSave.Clear();
            }
        }

        /// <summary>
        /// The reports in the folder, oldest first; unreadable files are left out.
        /// </summary>
        public IEnumerable<HistoryFile> LoadFiles()
        {
            if (!Directory.Exists(_folder))
                return Enumerable.Empty<HistoryFile>();
            return Directory.GetFiles(_folder, "*.his")
                            .Select(HistoryFile.Load)
                            .Where(file => file != null)
                            .OrderBy(file => file.TimeStarted)
                            .ToList();
        }

        public int TotalThreatsFound
        {
            get { return LoadFiles().Sum(file => file.FoundCount); }
        }
    }
}
