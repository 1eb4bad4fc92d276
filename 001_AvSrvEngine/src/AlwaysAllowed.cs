using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using AvSrvEngine.Util;

namespace AvSrvEngine
{
    public class AlwaysAllowed
    {
        public const String Name = "{8532B84C-7DB2-400D-9ED4-726FDC5E6631}";

        /// <summary>
        /// Gets an item list.
        /// </summary>
        public List<ExcludedItem> Items { get; set; }

        public bool IsEmpty { get { return this.Items.Count == 0; }}

        public string FilePath { get; private set; }

        /// <summary>
        /// Items starts empty; the file is read only through Load.
        /// </summary>
        public AlwaysAllowed(string filePath)
        {
            this.FilePath = filePath;
            this.Items = new List<ExcludedItem>();
        }

        /// <summary>
        /// Items always end up bound to the default file under the quarantine folder, even when
        /// read from filePath, so a later save writes there.
        /// </summary>
        public static AlwaysAllowed Load(String filePath = null)
        {
            // The GUID name keeps this file distinct from other files in the quarantine folder.
            var defPath = Path.Combine(Engine.QuarantineFolder, AlwaysAllowed.Name);

            var alwaysAllowed = new AlwaysAllowed(defPath);

            // Load items from the given file, or from the default file
            LoadItems(alwaysAllowed, File.Exists(filePath) ? filePath : defPath);

            // Save loaded items to the default file, or delete it if there are none
            alwaysAllowed.SaveContent();

            return alwaysAllowed;
        }

        static void LoadItems(AlwaysAllowed list, String filePath)
        {
            if (File.Exists(filePath))
            {
                var bf = new BinaryFormatter();
                // The binder limits deserialization to the excluded item types; any other type in
                // the file throws a SerializationException.
                bf.Binder = new ExcludedItemsBinder();

                // Load saved items from the disk
                Object obj = null;
                using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    obj = bf.Deserialize(fs);

                // Null check, should not happen
                if (obj == null)
                    return;

                // Add loaded items from disk/file
                list.Items.AddRange((List<ExcludedItem>)obj);
            }
        }

        public void SaveContent()
        {
            // An empty list removes the file instead of writing an empty one, so a missing file
            // means no exclusions.
            if (this.Items.Count == 0)
            {
                FileOperation.SilentDelete(this.FilePath);
            }
            else
            {
                var bf = new BinaryFormatter();

                // Create and save list on disk 
                using (var fs = new FileStream(this.FilePath, FileMode.Create, FileAccess.Write))
                    bf.Serialize(fs, this.Items);
            }
        }

        /// <summary>
        /// Erases the always allowed file from disk.
        /// </summary>
        public Boolean EraseFromDisk(String path = null)
        {
            // Delete failures are swallowed and reported as false.
            try
            {
                // In case we are clearing the definition directory, clear only default always allowed file
                if (path == AlwaysAllowed.Name)
                    return FileOperation.SilentDelete(this.FilePath);
                // Erase specific path
                else if (!String.IsNullOrEmpty(path))
                    return FileOperation.SilentDelete(path);
                // Erase item from managed path
                else
                    return FileOperation.SilentDelete(this.FilePath);
            }
            catch { }

            return false;
        }

        private static AlwaysAllowedType GetTypeFromString(string typeStr)
        {
            switch (typeStr)
            {
                case ("File"):
                    return AlwaysAllowedType.File;
                case ("Folder"):
                    return AlwaysAllowedType.Folder;
                case ("Path"):
                    return AlwaysAllowedType.Path;
                default:
                    throw new ArgumentException(typeStr + ": cannot be converted to any of AlwaysAllowedType enum values.");
            }
        }
    }

    /// <summary>
    /// Restricts deserialization of the always allowed file to the excluded item types.
    /// </summary>
    sealed class ExcludedItemsBinder : SerializationBinder
    {
        /// <summary>
        /// Only the item, its array, its enum and DateTime may appear besides the list itself.
        /// </summary>
        static readonly Type[] AllowedTypes =
        {
            typeof(ExcludedItem), typeof(ExcludedItem[]), typeof(AlwaysAllowedType), typeof(DateTime)
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            // The list type name embeds the assembly-qualified element type, so only its prefix up
            // to the comma is compared.
            if (typeName.StartsWith("System.Collections.Generic.List`1[[" + typeof(ExcludedItem).FullName + ",", StringComparison.Ordinal))
                return typeof(List<ExcludedItem>);

            foreach (var type in AllowedTypes)
                if (type.FullName == typeName)
                    return type;

            throw new SerializationException(typeName + ": type is not allowed in the always allowed file.");
        }
    }
}
