using System;
using System.Runtime.Serialization;

namespace AvUpdate
{
    /// <summary>
    /// Download progress of one definition file; sent to the client over the service contract.
    /// </summary>
    [DataContract]
    public class UpdateProgressEventArgs : EventArgs
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public int PercentDone { get; set; }
    }
}
