/*
 * Describes one quarantined file and converts it to and from the byte record that Quarantine
 * stores, both in each quarantined file's header and in the metadata cache. Age is not stored; it
 * is recomputed from DateAdded.
 */
using System;
using System.IO;
using System.Text;

namespace AvSrvEngine
{
    [Serializable]
    public class QuarantineItem
    {
        public string OriginalPath;
        public string QuarantinePath;
        public string RiskType;
        public string Md5;
        public string MalwareName;
        public string MalwareDescription;
        public long DateAdded;
        public int Age;
        public uint Removable;

        public override string ToString()
        {
            return OriginalPath;
        }

        //sollte so ausreichend sein
        public bool Equals(QuarantineItem value)
        {
            // This is an overload, not an override of object.Equals, so List methods such as
            // Remove don't use it. It matches on MD5 plus the original path compared without case.
            return (Md5 == value.Md5 && string.Equals(OriginalPath, value.OriginalPath, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Fields are written in the fixed order that Deserialize reads back. BinaryWriter throws
        /// on a null string, so any null string field makes this return null. Age is left out.
        /// </summary>
        public byte[] Serialize()
        {
            try
            {
                using (var ms = new MemoryStream())
                {
                    using (BinaryWriter w = new BinaryWriter(ms, Encoding.UTF8))
                    {
                        w.Write(OriginalPath);
                        w.Write(QuarantinePath);
                        w.Write(RiskType);
                        w.Write(Md5);
                        w.Write(MalwareName);
                        w.Write(MalwareDescription);
                        w.Write(DateAdded);
                        w.Write(Removable);
                    }
                    return ms.ToArray();
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Truncated or malformed data returns null instead of throwing.
        /// </summary>
        public static QuarantineItem Deserialize(byte[] data)
        {
            var item = new QuarantineItem();
            try
            {
                using (var ms = new MemoryStream(data))
                using (BinaryReader r = new BinaryReader(ms, Encoding.UTF8))
                {
                    item.OriginalPath = r.ReadString();
                    item.QuarantinePath = r.ReadString();
                    item.RiskType = r.ReadString();
                    item.Md5 = r.ReadString();
                    item.MalwareName = r.ReadString();
                    item.MalwareDescription = r.ReadString();
                    item.DateAdded = r.ReadInt64();
                    item.Removable = r.ReadUInt32();
                }
                item.Age = item.GetAge();
                return item;
            }
            catch
            {
                return null;
            }
        }

        public int GetAge()
        {
            // Rounded to the nearest whole day using Math.Round's default to-even rule, so 36
            // hours gives 2 and 60 hours (2.5 days) also gives 2.
            var date = DateTime.FromBinary(DateAdded);
            return (int)Math.Round(DateTime.Now.Subtract(date).TotalDays);   
        }
    }

  
}
