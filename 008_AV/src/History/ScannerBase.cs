using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Microsoft.Win32;
using AV.Events;

namespace AV.History
{
    /// <summary>
    /// One category of the history cleaner. GetItems collects the files of the scanner's folders
    /// and the values of its current-user registry keys, raising ItemFound for each; Delete removes
    /// them, raising ItemDeleted for each one removed. A scanner says only where to look, in Find.
    /// </summary>
    public abstract class ScannerBase
    {
        private readonly BackgroundWorker _worker;
        // Each item's display text with the action that deletes it.
        private readonly List<KeyValuePair<string, Action>> _items = new List<KeyValuePair<string, Action>>();

        public event ScannerItemEventHandler ItemFound;
        public event ScannerItemEventHandler ItemDeleted;

        protected ScannerBase(BackgroundWorker worker)
        {
            _worker = worker;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        /// <summary>
        /// Replaces the items found before. Returns false if the scan failed.
        /// </summary>
        public bool GetItems()
        {
            _items.Clear();
            try
            {
                Find();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes every item found. An item that cannot be deleted (in use, no access) stays in
        /// the list; the rest go on. A cancelled worker stops the loop.
        /// </summary>
        public void Delete()
        {
            foreach (var item in _items.ToArray())
            {
                if (_worker != null && _worker.CancellationPending)
                    return;
                try
                {
                    item.Value();
                }
                catch (Exception)
                {
                    continue;
                }
                _items.Remove(item);
                if (ItemDeleted != null)
                    ItemDeleted(item.Key, this);
            }
        }

        protected abstract void Find();

        private void Found(string item, Action delete)
        {
            _items.Add(new KeyValuePair<string, Action>(item, delete));
            if (ItemFound != null)
                ItemFound(item, this);
        }

        /// <summary>
        /// The folder the system knows as folder; where it knows none (Mono), the folder that holds it
        /// on Windows: the folder below parent named by the rest, e.g. ApplicationData\Microsoft\Windows\Recent.
        /// </summary>
        protected static string KnownFolder(Environment.SpecialFolder folder, Environment.SpecialFolder parent, params string[] below)
        {
            string path = Environment.GetFolderPath(folder);
            return path.Length > 0 ? path : Path.Combine(Environment.GetFolderPath(parent), Path.Combine(below));
        }

        /// <summary>
        /// Adds the files of each folder and its subfolders. A folder that is unknown on this
        /// system (empty path), missing or unreadable adds nothing.
        /// </summary>
        protected void FindFiles(params string[] folders)
        {
            foreach (var folder in folders)
            {
                if (string.IsNullOrEmpty(folder))
                    continue;
                string[] files, subfolders;
                try
                {
                    files = Directory.GetFiles(folder);
                    subfolders = Directory.GetDirectories(folder);
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (var file in files)
                {
                    Found(file, () => File.Delete(file));
                }
                foreach (var subfolder in subfolders)
                {
                    // Links and junctions are not followed, so nothing outside the folder is found.
                    if ((File.GetAttributes(subfolder) & FileAttributes.ReparsePoint) == 0)
                        FindFiles(subfolder);
                }
            }
        }

        /// <summary>
        /// Adds the values of each HKEY_CURRENT_USER key and its subkeys. A missing key adds nothing.
        /// </summary>
        protected void FindValues(params string[] keys)
        {
            foreach (var keyPath in keys)
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath))
                {
                    if (key == null)
                        continue;
                    foreach (var name in key.GetValueNames())
                    {
                        Found(key.Name + "\\" + name, () =>
                        {
                            using (RegistryKey writable = Registry.CurrentUser.OpenSubKey(keyPath, true))
                            {
                                if (writable != null)
                                    writable.DeleteValue(name, false);
                            }
                        });
                    }
                    foreach (var subkey in key.GetSubKeyNames())
                    {
                        FindValues(keyPath + "\\" + subkey);
                    }
                }
            }
        }
    }
}
