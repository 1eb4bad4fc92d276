using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using AvSrvEngine.Util;

namespace AvSrvEngine
{
    /// <summary>
    /// The report of one scan, kept with BinaryFormatter as a file of its own in the history folder.
    /// </summary>
    [Serializable]
    public class HistoryFile
    {
        public ScanTypes ScanType;
        public RunTypes RunType;
        public string DefinitionsVersion;
        public int TotalScanned;
        public int FoundCount;
        public int CleanedCount;
        public List<FileStatusData> IssueFiles = new List<FileStatusData>();
        public DateTime TimeStarted = DateTime.Now;
        public TimeSpan Duration;

        [NonSerialized]
        private string _filePath;

        /// <summary>
        /// The report's file in the history folder; null until it is saved or when it was loaded
        /// from elsewhere.
        /// </summary>
        public string FilePath
        {
            get { return _filePath; }
        }

        /// <summary>
        /// Saves the report to its file, a new one in Engine.HistoryFolder the first time.
        /// </summary>
        public void Save()
        {
            SaveIn(Engine.HistoryFolder);
        }

        /// <summary>
        /// Writes a copy of the report to path; FilePath stays as it is.
        /// </summary>
        public void Save(string path)
        {
            using (var file = new FileStream(path, FileMode.Create, FileAccess.Write))
                new BinaryFormatter().Serialize(file, this);
        }

        internal void SaveIn(string folder)
        {
            if (_filePath == null)
                _filePath = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".his");
            Save(_filePath);
        }

        /// <summary>
        /// Returns null when the file is missing or is not a report.
        /// </summary>
        public static HistoryFile Load(string path)
        {
            try
            {
                using (var file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    var history = new BinaryFormatter().Deserialize(file) as HistoryFile;
                    if (history != null)
                        history._filePath = path;
                    return history;
                }
            }
            catch
            {
                return null;
            }
        }

        public static void Delete(string path)
        {
            FileOperation.SilentDelete(path);
        }
    }
}
