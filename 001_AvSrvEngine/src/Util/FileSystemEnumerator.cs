/*
 * Walks a folder tree depth-first, calling a callback for each file that matches a search pattern.
 * Exceptions from listing a folder or from the callback go to an error callback and do not stop
 * the walk. Enumerate stores both callbacks and clears the abort flag, then recurses: each
 * folder's files are handled first, followed by each subfolder not matched by FoldersToSkip.
 * Because the callback receives the enumerator, it can call AbortEnumerating to end the walk
 * early. Since the callbacks are held in fields, one instance runs one walk at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace AvSrvEngine.Util
{
    public class FileSystemEnumerator
    {
        public List<string> FoldersToSkip { get; set; }

        bool _scanWasAborted;
        Action<FileSystemEnumerator, string> _actionToBeTaken;
        Action<Exception> _onErrorAction;

        public FileSystemEnumerator()
        {
            FoldersToSkip = new List<string>();
        }

        public void AbortEnumerating()
        {
            _scanWasAborted = true;
        }

        /// <summary>
        /// Resets the abort flag, so an AbortEnumerating call made before this starts has no
        /// effect.
        /// </summary>
        public void Enumerate(string directory, Action<FileSystemEnumerator, string> onFileFound, Action<Exception> errorAction, string searchPattern)
        {
            _actionToBeTaken = onFileFound;
            _onErrorAction = errorAction;
            _scanWasAborted = false;
            EnumerateDirectoryWithAbort(directory, searchPattern);
        }

        private void EnumerateDirectoryWithAbort(string directoryPath, string searchPattern)
        {
            if (_scanWasAborted)
            {
                return;
            }

            // Where is lazy over the list that TryGetFiles returns, so the abort flag is checked
            // again before each file, not once per folder.
            var files = TryGetFiles(directoryPath, searchPattern)
                            .Where(filePath => !_scanWasAborted);

            foreach (var filePath in files)
            {
                try
                {
                    _actionToBeTaken(this, filePath);
                }
                catch (Exception ex)
                {
                    _onErrorAction(ex);
                }
            }

            var subDirectories = TryGetDirectories(directoryPath);
            foreach (var subDirectory in subDirectories)
            {
                // Only subfolders are tested, so the root passed to Enumerate is walked even when
                // it appears in FoldersToSkip.
                if (FoldersToSkip.ContainFolder(subDirectory))
                {
                    continue;
                }
                EnumerateDirectoryWithAbort(subDirectory, searchPattern);
            }
        }
        
        // Mono raises a folder's access errors only while the folder is listed, and lists links to
        // folders as folders (/usr/bin/X11 points at its own folder): folders are listed at once,
        // inside the catch, and links to folders are not followed there.
        private IEnumerable<string> TryGetFiles(string directory, string searchPattern)
        {
            try
            {
                if (string.IsNullOrEmpty(searchPattern))
                {
                    return Directory.EnumerateFiles(directory).ToList();
                }
                // A pattern such as "*.exe|*.dll" runs one GetFiles call per part. A file matching
                // two parts is listed twice, and an error in any part drops the whole list.
                if (searchPattern.Contains('|'))
                {
                    var filenames = new List<string>();
                    var splitted = searchPattern.Split('|');
                    foreach (var str in splitted)
                    {
                        var files = Directory.GetFiles(directory, str);
                        filenames.AddRange(files);
                    }
                    return filenames;
                }
                return Directory.EnumerateFiles(directory, searchPattern).ToList();
            }
            catch (Exception ex)
            {
                _onErrorAction(ex);
            }
            return Enumerable.Empty<String>();
        }

        private IEnumerable<string> TryGetDirectories(string directory)
        {
            try
            {
                // GetAttributes runs inside the try, so an error reading one entry's attributes
                // drops the folder's entire subfolder list.
                return Directory.EnumerateDirectories(directory).Where(d => !AvServiceEng.IsMono || (File.GetAttributes(d) & FileAttributes.ReparsePoint) == 0).ToList();
            }
            catch (Exception ex)
            {
                _onErrorAction(ex);
            }
            return Enumerable.Empty<String>();
        }
    }

    static class FoldersToSkipExtension
    {
        /// <summary>
        /// Matches case-insensitively on whole path segments. With "C:\Windows" in the list,
        /// "C:\Windows" and "C:\Windows\System32" match, but "C:\WindowsApps" does not, because the
        /// character after the prefix is 'A', not a backslash.
        /// </summary>
        public static bool ContainFolder(this List<string> folders, string otherFolder)
        {
            foreach (var anotherFolder in folders)
            {
                if (otherFolder.StartsWith(anotherFolder, StringComparison.CurrentCultureIgnoreCase))
                {
                    //Check if we are on folder border
                    if ((otherFolder.Length > anotherFolder.Length && otherFolder[anotherFolder.Length] == '\\') 
                        || (otherFolder.Length == anotherFolder.Length))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
