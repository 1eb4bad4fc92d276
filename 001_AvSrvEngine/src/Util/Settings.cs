/*
 * Holds string settings in a dictionary and persists them as a text file of "key = value" lines.
 * LoadTable parses such text, Load reads it from Path, and Save and ToString write the table back
 * in the same form. The two directions round-trip as long as keys and values contain no delimiter
 * and no line breaks. Add and AddFrom only fill in missing keys, while Update, Set and LoadTable
 * overwrite existing ones, which lets defaults be layered under stored values. Load and Save retry
 * file access up to ten times, 200 ms apart, when an IOException occurs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Runtime.CompilerServices;

namespace AvSrvEngine.Util
{
    public class Settings
    {

        private const string Delimiter = " = ";

        public Dictionary<string, string> Table = new Dictionary<string, string>();

        public string Path { private get; set; }

        public Settings()
        {
        }

        public Settings(string filePath)
        {
            Path = filePath;
        }

        public void LoadTable(string content)
        {
            using (var reader = new StringReader(content))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length == 0)
                    {
                        continue;
                    }

                    // Split gives exactly two parts only when " = " appears once. "ScanPe = True"
                    // gives key "ScanPe" and value "True", but a value containing " = " yields
                    // three parts and the line is skipped, as is a line with no delimiter.
                    var data = line.Split(new[] { Delimiter }, StringSplitOptions.None);

                    if (data.Length == 2)
                    {
                        if (!Table.ContainsKey(data[0]))
                        {
                            Table.Add(data[0], data[1]);
                        }
                        else
                        {
                            // A later line for the same key overwrites the earlier one.
                            Table[data[0]] = data[1];
                        }
                    }
                }
            }
        }

        public void Add(string key, object value)
        {
            // An existing key keeps its value, so calling Add after loading never overrides stored
            // data.
            if (!Table.ContainsKey(key))
            {
                Table.Add(key, Convert.ToString(value));
            }
        }

        public void AddFrom(Settings settings)
        {
            foreach (var pair in settings.Table)
            {
                if (!Table.ContainsKey(pair.Key))
                {
                    Table.Add(pair.Key, pair.Value);
                }
            }
        }

        public void AddFrom(string serializedSettings)
        {
            var st = new Settings();
            st.LoadTable(serializedSettings);
            AddFrom(st);
        }

        public void Update(Settings source)
        {
            foreach (var pair in source.Table)
            {
                if (!Table.ContainsKey(pair.Key))
                {
                    Table.Add(pair.Key, pair.Value);
                }
                else
                {
                    Table[pair.Key] = pair.Value;
                }
            }
        }

        public void Update(string serializedSettings)
        {
            var set = new Settings();
            set.LoadTable(serializedSettings);
            Update(set);
        }

        public void Clear()
        {
            Table.Clear();
        }

        public bool Load()
        {
            if (!File.Exists(Path))
            {
                return false;
            }

            var sleepCount = 10;

            while (sleepCount > 0)
            {
                try
                {
                    string content = File.ReadAllText(Path);
                    if (string.IsNullOrEmpty(content))
                    {
                        // Save truncates before it writes: an empty file may be one being written.
                        if (sleepCount > 1) { Thread.Sleep(200); continue; }
                        return false;
                    }
                    // LoadTable merges into the current table without clearing it, overwriting
                    // matching keys and keeping the rest.
                    LoadTable(content);
                    // Count includes entries present before Load, so false here means the table is
                    // empty overall, not only that the file had no valid lines.
                    if (Table.Count == 0)
                    {
                        return false;
                    }
                    break;
                }
                catch (IOException)
                {
                    Thread.Sleep(200);
                }
                finally
                {
                    sleepCount--;
                }
            }

            return true;
        }

        public void Save()
        {
            var builder = new StringBuilder(3072);
            builder.Length = 0;

            foreach (var pair in Table)
            {
                builder.Append(pair.Key);
                builder.Append(Delimiter);
                builder.Append(pair.Value);
                builder.AppendLine();
            }

            var sleepCount = 10;

            // If all ten attempts fail with IOException, Save returns without reporting the
            // failure; other exceptions propagate.
            while (sleepCount > 0)
            {
                try
                {
                    File.WriteAllText(Path, builder.ToString());
                    break;
                }
                catch (IOException)
                {
                    Thread.Sleep(200);
                }
                finally
                {
                    sleepCount--;
                }
            }
        }

        public string Get(string key, string defaultValue = null)
        {
            string value;

            // A missing key returns defaultValue, which is null unless the caller supplies one.
            if (!Table.TryGetValue(key, out value))
            {
                return defaultValue;
            }

            return value;
        }

        public void Set(string key, object value, bool saveLater = false)
        {
            Table[key] = Convert.ToString(value);

            // Writes the whole file at once unless saveLater is true or no Path is set; with
            // saveLater, the change stays in memory until Save is called.
            if (!saveLater && !string.IsNullOrEmpty(Path))
            {
                Save();
            }
        }
        public override string ToString()
        {
            var builder = new StringBuilder();

            foreach (var pair in Table)
            {
                builder.AppendLine(pair.Key + Delimiter + pair.Value);
            }

            return builder.ToString();
        }
    }
}
