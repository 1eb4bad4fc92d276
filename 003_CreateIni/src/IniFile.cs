using System;
using System.Collections.Generic;
using System.IO;

namespace Util
{
    /// <summary>
    /// A Windows-style INI file ([section] headers, key=value lines), read and written in managed
    /// code as the profile calls of kernel32 would.
    /// </summary>
    public class IniFile
    {
        private readonly string _path;

        public IniFile(string path)
        {
            _path = path;
        }

        public void WriteValue(string key, string value, string section)
        {
            List<string> lines = File.Exists(_path) ? new List<string>(File.ReadAllLines(_path)) : new List<string>();
            int start = FindSection(lines, section);
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                start = lines.Count - 1;
            }
            int end = start + 1;
            while (end < lines.Count && !lines[end].TrimStart().StartsWith("["))
            {
                if (KeyOf(lines[end]) == key)
                {
                    lines[end] = key + "=" + value;
                    File.WriteAllLines(_path, lines);
                    return;
                }
                end++;
            }
            lines.Insert(end, key + "=" + value);
            File.WriteAllLines(_path, lines);
        }

        public string ReadValue(string key, string section)
        {
            if (!File.Exists(_path)) return string.Empty;
            string[] lines = File.ReadAllLines(_path);
            int start = FindSection(new List<string>(lines), section);
            if (start < 0) return string.Empty;
            for (int i = start + 1; i < lines.Length && !lines[i].TrimStart().StartsWith("["); i++)
            {
                if (KeyOf(lines[i]) == key)
                    return lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
            }
            return string.Empty;
        }

        private static int FindSection(List<string> lines, string section)
        {
            return lines.FindIndex(l => string.Equals(l.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase));
        }

        private static string KeyOf(string line)
        {
            int eq = line.IndexOf('=');
            return eq < 0 ? null : line.Substring(0, eq).Trim();
        }
    }
}
