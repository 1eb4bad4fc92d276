using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using AvSrvEngine;

namespace AvUpdate
{
    /// <summary>
    /// The outcome of an update run; sent to the client over the service contract.
    /// </summary>
    [DataContract]
    public class UpdateFinishedEventArgs : EventArgs
    {
        public UpdateFinishedEventArgs(List<DefinitionFile> files)
        {
            Result = files.ToDictionary(file => file.FileName, file => file.UpdateResult);
            IsError = files.Any(file => !file.DownloadSuccess);
            IsUpdated = Result.Values.Any(result => result == UpdateResult.Success);
            IsAlreadyUpToDate = Result.Values.All(result => result == UpdateResult.NothingToUpdate);
        }

        /// <summary>
        /// The result for each definition file, by file name.
        /// </summary>
        [DataMember]
        public Dictionary<string, UpdateResult> Result { get; private set; }

        /// <summary>
        /// A download failed; other files may still have been updated.
        /// </summary>
        [DataMember]
        public bool IsError { get; private set; }

        [DataMember]
        public bool IsAlreadyUpToDate { get; private set; }

        /// <summary>
        /// At least one file was downloaded.
        /// </summary>
        [DataMember]
        public bool IsUpdated { get; private set; }
    }
}
