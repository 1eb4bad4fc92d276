/*
 * Builds and applies a line-set difference between two text files. Compare hashes each file's
 * lines into buckets sized from that file's length. It records each line of the second file
 * missing from the first as a '-' entry, and each line of the first missing from the second as a
 * '+' entry. Save writes the list one entry per line. Patch, either on an instance or statically
 * from a saved list, drops every target line that matches a '-' entry and appends the '+' entries
 * at the end. Applied to the second file of a Compare, this leaves the lines of the first file,
 * though not in their order.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace AvSrvEngine
{
    public class Diff
    {
        #region Members

        /// <summary>
        /// The bucket count used by GetHash; it is reset before each hash table is built, and a
        /// table must be probed with the same value it was filled with.
        /// </summary>
        private uint _hashSize;
        #endregion

        #region Properties

        /// <summary>
        /// Each entry is a '+' or '-' marker followed by the full line text; the list is null until
        /// Compare runs or the static Patch fills it.
        /// </summary>
        public List<String> Diffs { get; private set; }

        #endregion

        /// <summary>
        /// Loads a list written by Save and applies it to filePath in place.
        /// </summary>
        public static void Patch(String filePath, String patchFilePath)
        {
            var patch = new Diff { Diffs = new List<string>(File.ReadAllLines(patchFilePath)) };
            patch.Patch(filePath);
        }

        public bool IsMatch
        {
            // True when neither file has a line missing from the other, so files with the same
            // lines in another order or with other repeat counts still match.
            get { return Diffs.Count == 0; }
        }

        public void Patch(String filePath)
        {
            // Apply offsets
            var tempFile = Path.GetTempFileName();

            using (var fileReader = new StreamReader(filePath))
            using (var fileWriter = new StreamWriter(tempFile))
            {
                String line;
                while ((line = fileReader.ReadLine()) != null)
                {
                    // Every line equal to any '-' entry is dropped, so all of its duplicates go,
                    // not just one.
                    var remove = false;
                    foreach (var item in Diffs)
                    {
                        // Entries that begin with neither '-' nor '+' are ignored by both loops.
                        if (item[0] == '-')
                        {
                            if (item.Substring(1).Equals(line))
                            {
                                remove = true;
                                break;
                            }
                        }
                    }

                    if (!remove)
                    {
                        // Lines are rewritten ending in '\n' only, so CRLF endings in the source
                        // become LF.
                        fileWriter.Write(line);
                        fileWriter.Write('\n');
                    }
                }

                // Add adds to the end
                foreach (var item in Diffs)
                {
                    // Additions are appended after all kept lines, in list order.
                    if (item[0] == '+')
                    {
                        fileWriter.Write(item.Substring(1));
                        fileWriter.Write('\n');
                    }
                }
            }

            // Apply changes
            File.Delete(filePath);
            // The original is deleted first because File.Move will not overwrite an existing file.
            File.Move(tempFile, filePath);
        }

        public void Compare(String fileName1, String fileName2, int span)
        {
            Compare(fileName1, fileName2);
        }

        public void Compare(String fileName1, String fileName2)
        {
            // Replaces any earlier result; the capacity is only a starting size.
            Diffs = new List<string>(100000);

            // A 40,000-byte first file gets 40000 / 400 = 100 buckets, and files under 1,200 bytes
            // get the minimum of 3.
            var file1 = new FileInfo(fileName1);
            var file2 = new FileInfo(fileName2);

            // Hash-Size heavily influences performance. There is no value that's always good. However, we can try to get a reasonable value.
            _hashSize = Math.Max(3, (uint)(file1.Length / 400));

            // Create hash of all lines from first file
            var hash = new LinkedList<String>[_hashSize];

            using (var streamReader = file1.OpenText())
            {
                String line;
                while ((line = streamReader.ReadLine()) != null)
                {
                    var hashKey = GetHash(line);
                    if (hash[hashKey] == null)
                        hash[hashKey] = new LinkedList<String>();

                    hash[hashKey].AddLast(line);
                }
            }

            // Go trough each line in second file
            using (var streamReader = file2.OpenText())
            {
                String line;
                while ((line = streamReader.ReadLine()) != null)
                {
                    // Find corresponding line in hash
                    var hashKey = GetHash(line);
                    // An empty bucket means no line of the first file has this hash, so the line
                    // is reported without comparing text.
                    if (hash[hashKey] == null)
                    {
                        // Report the changes between files
                        Diffs.Add("-" + line);
                    }
                    else
                    {
                        // found the same key on first file
                        var found = false;
                        foreach (var item in hash[hashKey])
                        {
                            if (item.Equals(line))
                            {
                                found = true;
                                break;
                            }
                        }

                        // Each occurrence is reported, so a line that appears twice in the second
                        // file and never in the first adds two '-' entries.
                        if (!found)
                        {
                            // Not found in the first file, report the diff
                            Diffs.Add("-" + line);
                        }
                    }
                }
            }

            // Sized from the second file before its table is built, so GetHash uses the bucket
            // count this table is filled with during the next pass.
            _hashSize = Math.Max(3, (uint)(file2.Length / 400));

            // Create hash of all lines from second file
            hash = new LinkedList<String>[_hashSize];

            using (var streamReader = file2.OpenText())
            {
                String line;
                while ((line = streamReader.ReadLine()) != null)
                {
                    var hashKey = GetHash(line);
                    if (hash[hashKey] == null)
                        hash[hashKey] = new LinkedList<String>();

                    hash[hashKey].AddLast(line);
                }
            }

            // Go trough each line in first file
            using (var streamReader = file1.OpenText())
            {
                String line;
                while ((line = streamReader.ReadLine()) != null)
                {
                    // Find corresponding line in hash
                    var hashKey = GetHash(line);
                    if (hash[hashKey] == null)
                    {
                        // Report the changes between files
                        Diffs.Add("+" + line);
                    }
                    else
                    {
                        // found the same key on second file
                        var found = false;
                        foreach (var item in hash[hashKey])
                        {
                            if (item.Equals(line))
                            {
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                        {
                            // Not found in the second file, report the diff
                            Diffs.Add("+" + line);
                        }
                    }
                }
            }
        }

        public void Save(String fileName)
        {
            // One entry per line, the format the static Patch reads back.
            File.WriteAllLines(fileName, Diffs);
        }

        private uint GetHash(String s)
        {
            uint hash = 0;

            foreach (var c in s)
                hash = c + (31 * hash);

            // Unsigned arithmetic wraps on overflow; for "ab" the hash is 97, then 98 + 31 × 97 =
            // 3105, and with 3 buckets 3105 % 3 = 0.
            return hash % _hashSize;
        }
    }
}
