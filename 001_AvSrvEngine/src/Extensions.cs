using System;
using System.Collections.Generic;
using System.Linq;

namespace AvSrvEngine
{
    /// <summary>
    /// The extensions scanned when not all files are. The options store it as its string,
    /// ".EXE:1;.TXT:0" (name, then 1 when checked), and read it back with new Extensions(string).
    /// "." stands for files without an extension.
    /// </summary>
    public class Extensions
    {
        private static readonly string[] Defaults =
        {
            ".", ".EXE", ".DLL", ".COM", ".SCR", ".PIF", ".BAT", ".CMD", ".VBS", ".JS", ".JAR", ".MSI",
            ".SYS", ".OCX", ".CPL", ".DOC", ".DOCX", ".XLS", ".XLSX", ".PPT", ".PPTX", ".RTF", ".PDF",
            ".HTM", ".HTML", ".SWF", ".ZIP", ".RAR", ".7Z", ".CAB"
        };

        public List<Extension> Items { get; private set; }

        /// <summary>
        /// The default list, all checked.
        /// </summary>
        public Extensions()
        {
            Items = Defaults.Select(name => new Extension(name)).ToList();
        }

        public Extensions(string value)
        {
            Items = new List<Extension>();
            if (string.IsNullOrEmpty(value)) return;
            foreach (var item in value.Split(';'))
            {
                var parts = item.Split(':');
                Items.Add(new Extension(parts[0]) { Checked = parts.Length < 2 || parts[1] != "0" });
            }
        }

        /// <summary>
        /// Whether the extension (".exe") is on the list and checked, ignoring case.
        /// </summary>
        public bool Contains(string extension)
        {
            return Items.Any(item => item.Checked && string.Equals(item.Name, extension, StringComparison.OrdinalIgnoreCase));
        }

        public override string ToString()
        {
            return string.Join(";", Items.Select(item => item.Name + ":" + (item.Checked ? "1" : "0")));
        }

        public override bool Equals(object obj)
        {
            var other = obj as Extensions;
            return other != null && other.ToString() == ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
