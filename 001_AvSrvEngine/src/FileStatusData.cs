using System;
using System.Collections.Generic;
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

    /// <summary>
    /// Restricts deserialization of a list of results to the result types.
    /// </summary>
    sealed class FileStatusDataBinder : SerializationBinder
    {
        /// <summary>
        /// Only the result, its array, its parts and their enums may appear besides the list itself.
        /// </summary>
        static readonly Type[] AllowedTypes =
        {
            typeof(FileStatusData), typeof(FileStatusData[]), typeof(FileDetails), typeof(MalwareInfo), typeof(ScanResult), typeof(CleanAction)
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            // The list type name embeds the assembly-qualified element type, so only its prefix up
            // to the comma is compared.
            if (typeName.StartsWith("System.Collections.Generic.List`1[[" + typeof(FileStatusData).FullName + ",", StringComparison.Ordinal))
                return typeof(List<FileStatusData>);

            foreach (var type in AllowedTypes)
                if (type.FullName == typeName)
                    return type;

            throw new SerializationException(typeName + ": type is not allowed in a list of results.");
        }
    }
}
