/*
 * Keeps an in-memory list of quarantined files alongside the files on disk that hold them. Each
 * quarantined file in the destination folder holds a 4-byte header length, then a QuarantineItem
 * serialized by its own Serialize, then the original content with every byte XORed with one
 * constant; restoring applies the same XOR. Load rebuilds the list by reading every header and
 * then rewrites a cache of length-prefixed records in metadata\items.bin, which
 * TryLoadFromMetadata reads instead of scanning. Add, Restore and Delete change only the list and
 * the files, so the cache stays stale until SerializeItems runs again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;

namespace AvSrvEngine
{

    /// <summary>
    /// Load, LoadAsync or TryLoadFromMetadata must run before Add, because Add builds paths from
    /// _destinationFolder.
    /// </summary>
    public class Quarantine :  IEnumerable<QuarantineItem>
    {
        private const string MetadataFileName = "items.bin";

        public bool IsLoaded { get; private set; }

        /// <summary>
        /// Raised on the worker thread that ran Load, once per successful LoadAsync.
        /// </summary>
        private event Action LoadCompleted;  

        private List<QuarantineItem> _items = new List<QuarantineItem>();
        private string _destinationFolder;
        private string _metadataFolder;
        public Quarantine(string destinationFolder)
        {
            Load(destinationFolder);
        }

        public Quarantine()
        {
            
        }

        public void SetOnLoadEvent(Action loadCompleted)
        {
            // Replaces any earlier handler rather than adding to it.
            LoadCompleted = loadCompleted;
        }

        public void Load(string destinationFolder)
        {
            _destinationFolder = destinationFolder;
            _metadataFolder = Path.Combine(_destinationFolder, "metadata");

            // Only top-level files are read, so the cache in the metadata subfolder is not
            // mistaken for a quarantined file. Files whose header can't be read are skipped.
            var files = Directory.GetFiles(destinationFolder);
            foreach (var quarantinedFile in files)
            {
                var item = (QuarantineItem) GetHeader(quarantinedFile);
                if (item != null)
                {
                    item.Age = item.GetAge();
                    // Items are appended to any already in the list, because Load does not clear
                    // it.
                    _items.Add(item);
                }
            }

            // A failed cache write is ignored here, and IsLoaded is still set.
            SerializeItems();

            IsLoaded = true;
        }

        public bool TryLoadFromMetadata(string destinationFolder)
        {
            try
            {
                _destinationFolder = destinationFolder;
                _metadataFolder = Path.Combine(_destinationFolder, "metadata");

                var metadataPath = Path.Combine(_metadataFolder, MetadataFileName);
                // Returns false without touching the list when there is no cache. The folder
                // fields are already set, so SerializeItems and Add still work.
                if(!File.Exists(metadataPath))
                    return false;

                var items = new List<QuarantineItem>();
                using (var reader = new BinaryReader(File.Open(metadataPath, FileMode.Open, FileAccess.Read, FileShare.Read)))
                {
                    // Records are read until the first exception, which is normally end of stream
                    // when ReadInt32 finds no bytes left.
                    while (true)
                    {
                        try
                        {
                            var length = reader.ReadInt32();
                            var data = reader.ReadBytes(length);
                            items.Add(QuarantineItem.Deserialize(data));
                        }
                        catch
                        {
                            break;
                        }
                    }
                }

                // The list is replaced wholesale, whereas Load appends.
                _items = items;
                IsLoaded = true;
                return true;
            }
            catch
            {
                IsLoaded = false;
                return false;
            }

        }

        /// <summary>
        /// Overwrites the cache with the current list, writing each record as an int32 length plus
        /// its bytes in the format TryLoadFromMetadata reads. Returns false on any error.
        /// </summary>
        public bool SerializeItems()
        {
            try
            {
                if (!Directory.Exists(_metadataFolder))
                    Directory.CreateDirectory(_metadataFolder);
                var metadataPath = Path.Combine(_metadataFolder, MetadataFileName);
                using (var fileStream = File.Create(Path.Combine(metadataPath)))
                {
                    using (var writer = new BinaryWriter(fileStream))
                    {
                        foreach (var item in _items)
                        {
                            var data = item.Serialize();
                            writer.Write(data.Length);
                            writer.Write(data);
                        }
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// IsLoaded stays false until Load finishes on the thread pool. Any exception from Load
        /// surfaces only in OnLoadCompleted.
        /// </summary>
        public void LoadAsync(string destinationFolder)
        {
            IsLoaded = false;
                var action = new Action<string>(Load);
                action.BeginInvoke(destinationFolder, OnLoadCompleted, null);
        }

        private void OnLoadCompleted(IAsyncResult result)
        {
            // BeginInvoke hands back an AsyncResult whose AsyncDelegate is the Action it ran,
            // which is needed to call EndInvoke.
            var ar = (AsyncResult)result; 
            var act = (Action<string>)ar.AsyncDelegate;
            // EndInvoke rethrows any exception from Load here on the worker thread; it is caught,
            // and the callback is then not raised.
            try
            {
                act.EndInvoke(result);
            }
            catch
            {
                return;
            }
            // Runs on the worker thread, not on the thread that called LoadAsync.
            if(LoadCompleted != null)
                LoadCompleted();
            
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made by callers affect the quarantine.
        /// </summary>
        public List<QuarantineItem> Items
        {
            get { return _items; }
        }

        private object GetHeader(string quarantinedFile)
        {
            if (!File.Exists(quarantinedFile))
                return null;
            // Any read or parse error gives null, so Load skips the file.
            try
            {
                using (FileStream fr = new FileStream(quarantinedFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                    return GetFromHeader(fr);
            }
            catch 
            {
                return null;
            }
        }

        public void Add(FileStatusData data)
        {
            // Stored through BitConverter.ToString as upper-case hex pairs separated by hyphens.
            var file = data.FileDetails.Name;
            byte[] md5 = null;
            using (var m = MD5.Create())
                using (var fs = File.OpenRead(file))
                    md5 = m.ComputeHash(fs);

            // A fresh GUID name keeps two items from the same source from colliding.
            var quarantinedFile = string.Concat(_destinationFolder, @"\", Guid.NewGuid());
            var item = new QuarantineItem()
                       {
                           OriginalPath = file,
                           QuarantinePath = quarantinedFile,
                           DateAdded = DateTime.Now.ToBinary(),
                           Md5 = BitConverter.ToString(md5),
                           Age = 0,
                           RiskType = data.MalwareInfo.Type,
                           MalwareName = data.MalwareInfo.Name,
                           MalwareDescription = data.MalwareInfo.Message,
                           Removable = data.MalwareInfo.Removable
                       };

            // The source file is only read here and is left in place.
            using (var input = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                using (FileStream output = new FileStream(quarantinedFile, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                {
                    var buffer = item.Serialize();
                    // Serialize returns null when a string field is null, and the item is then not
                    // added to the list.
                    if (buffer == null)
                        return;
                    // The length is written in BitConverter's byte order, which GetFromHeader
                    // reads back the same way.
                    output.Write(BitConverter.GetBytes(buffer.Length), 0, 4);
                    output.Write(buffer, 0, buffer.Length);
                    buffer = new byte[1024];
                    int readBytes;
                    while ((readBytes = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // The whole buffer is transformed, but only readBytes bytes are written,
                        // so stale bytes after a short last read are never output.
                        for (int j = 0; j < buffer.Length; j++)
                            buffer[j] = (byte)(buffer[j] ^ 51);
                        output.Write(buffer, 0, readBytes);
                    }
                }
            // The cache file is not rewritten here, so SerializeItems must be called to keep it in
            // step.
            _items.Add(item);
                    
        }

        public void Restore(string filePath)
        {
            // The list entry is dropped first, matched by exact path, even when the file is
            // missing.
            _items.RemoveAll(a => string.Equals(a.QuarantinePath, filePath));
            if (!File.Exists(filePath))
                return;
            // RestoreFromQuarantine recreates the original with FileMode.Create, replacing any
            // file now at that path. Delete then finds no list entry and only removes the
            // quarantine file.
            RestoreFromQuarantine(filePath);
            Delete(filePath);
        }
            
        public void Delete(QuarantineItem item)
        {
            try
            {
                File.Delete(item.QuarantinePath);
                // Stopping right after Remove is required, because continuing a foreach over a
                // List after changing it throws InvalidOperationException. File errors are
                // swallowed.
                foreach (var i in _items)
                {
                    if (item.Equals(i))
                    {
                        _items.Remove(item);
                        break;
                    }
                }
            }
            catch
            {
            }
        }

        public void Delete(string path)
        {
            try
            {
                File.Delete(path);
                foreach (var i in _items)
                {
                    // This match ignores case, whereas Restore's does not.
                    if (string.Equals(i.QuarantinePath, path, StringComparison.CurrentCultureIgnoreCase))
                    {
                        _items.Remove(i);
                        break;
                    }
                }
            }
            catch
            {
            }
        }

        private static void RestoreFromQuarantine(string quarantineFile)
        {

            using (FileStream fr = new FileStream(quarantineFile, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Reading the header leaves the stream at the start of the XORed content, which
                // the loop then reads.
                var q = GetFromHeader(fr);
                var file = q.OriginalPath;
                var path = Path.GetDirectoryName(q.OriginalPath);
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                using (FileStream fw = new FileStream(file, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                {
                    byte[] buffer = new byte[1024];
                    int readBytes;
                    while ((readBytes = fr.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        for (int j = 0; j < buffer.Length; j++)
                            buffer[j] = (byte) (buffer[j] ^ 51);
                        fw.Write(buffer, 0, readBytes);
                    }
                }
            }
        }

        private static QuarantineItem GetFromHeader(FileStream fr)
        {
            byte[] buffer = new byte[4];
            // A short read of the length returns null.
            if (fr.Read(buffer, 0, 4) != 4)
                return null;
            var headerLen = BitConverter.ToInt32(buffer, 0);
            // A negative length makes the array allocation throw, and GetHeader turns that into
            // null.
            var headerBytes = new byte[headerLen];
            return (fr.Read(headerBytes, 0, headerLen) == headerLen) ? QuarantineItem.Deserialize(headerBytes) : null;
        }

        public QuarantineItem GetItem(string quarantinePath)
        {
            // Returns the first item whose path matches ignoring case, or null if none does.
            foreach (var item in _items)
                if (string.Equals(quarantinePath, item.QuarantinePath, StringComparison.CurrentCultureIgnoreCase))
                    return item;
            return null;
        }
        public IEnumerator<QuarantineItem> GetEnumerator()
        {
            // Enumerates the live list, so changing the quarantine during a foreach throws.
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }


    }
}
