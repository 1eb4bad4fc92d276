using System;
using System.Runtime.Serialization;

namespace AvSrvEngine
{
    /// <summary>
    /// Sent to the client before a file is scanned, so it can show progress.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PreScanFileData
    {
        [DataMember]
        public FileDetails FileDetails;

        [DataMember]
        public int ScannedSoFar;
    }
}
