using System;
using System.Runtime.Serialization;

namespace AvSrvEngine
{
    [Serializable]
    [DataContract]
    public class FileDetails
    {
        [DataMember]
        public string Name;
    }
}
