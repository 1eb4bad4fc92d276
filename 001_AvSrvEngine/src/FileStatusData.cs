using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using AvRunner;

namespace AvSrvEngine
{
    /// <summary>
    /// The result for one scanned file. It goes to the client over the service contract, and is
    /// kept with BinaryFormatter in history files and in the lists of files to clean.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FileStatusData
    {
        [DataMember]
        public FileDetails FileDetails;

        [DataMember]
        public MalwareInfo MalwareInfo;

        [DataMember]
        public ScanResult ScanAnswer;

        [DataMember]
        public CleanAction CleanResult;

        [DataMember]
        public CleanAction Action;

        [DataMember]
        public bool Checked;

        [DataMember]
        public int ScannedSoFar;

        /// <summary>
        /// Writes this result to path with BinaryFormatter, creating its folder. Returns false when
        /// it cannot be written.
        /// </summary>
        public bool Serialize(string path)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (var file = new FileStream(path, FileMode.Create, FileAccess.Write))
                    new BinaryFormatter().Serialize(file, this);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
