using System;
using System.IO;
using AvSrvEngine.Util;

namespace AvSrvEngine
{
    /// <summary>
    /// Contains an information on a parameter that should be excluded
    /// </summary>
    [Serializable]
    public class ExcludedItem : IEquatable<ExcludedItem>
    {
        /// <summary>
        /// Gets or sets the type describing whether is is file, folder or path
        /// </summary>
        public AlwaysAllowedType Type;

        /// <summary>
        /// Gets or sets the full/file/directory path/name an object that should be excluded from Scanning
        /// Note: for AlwaysAllowedType.File input value might contain only file name without directory path.
        /// </summary>
        public string Value;

        /// <summary>
        /// Gets or sets a time when excluded item was added
        /// </summary>
        public DateTime DateAdded;

        /// <summary>
        /// The constructor stamps the local time of creation, so deserialized items keep their
        /// stored DateAdded only because the formatter does not run this constructor.
        /// </summary>
        public ExcludedItem()
        {
            DateAdded = DateTime.Now;
        }

        public ExcludedItem(String value, AlwaysAllowedType type)
            : this()
        {
            Value = value;
            Type = type;
        }

        /// <summary>
        /// Checks whether <paramref name="input"/> value matches the value and type of the <see cref="ExcludedItem"/>
        /// </summary>
        /// <param name="input">Absolute input path to check</param>
        public bool Match(String input)
        {
            // Only the Path type uses lowercase wildcard matching on the whole input; an unknown
            // Type falls through and never matches.
            switch (Type)
            {
                // Compare terminal paths (lowercase)
                case AlwaysAllowedType.Path:
                    if (ContainsWhildcards())
                        return StringExtensions.IsWildcardMatch(input.ToLower(), Value.ToLower());

                    return String.Equals(Value, input, StringComparison.CurrentCultureIgnoreCase);

                // Check the input path starts with excluded folder 
                case AlwaysAllowedType.Folder:
                    // A folder matches only when a separator follows its name, so "C:\Temp"
                    // excludes "C:\Temp\a.txt" but not "C:\Temp2\a.txt" nor "C:\Temp" itself.
                    if (input.StartsWith(Value, StringComparison.CurrentCultureIgnoreCase))
                        if (input.Length > Value.Length && ((input[Value.Length] == '\\') || (input[Value.Length] == '/')))
                            return true;
                    break;

                case AlwaysAllowedType.File:
                    // Here only the input is lowercased, so a wildcard value with uppercase
                    // letters matches nothing, unlike the Path case.
                    if (ContainsWhildcards())
                        return StringExtensions.IsWildcardMatch(Path.GetFileName(input).ToLower(), Value);

                    return String.Equals(Path.GetFileName(input), Value, StringComparison.CurrentCultureIgnoreCase);
            }

            return false;
        }

        public bool ContainsWhildcards()
        {
            foreach (char c in Value)
                if (c == '*' || c == '?')
                    return true;
            return false;
        }

        /// <summary>
        /// Equality ignores DateAdded, so two items with the same type and value count as
        /// duplicates whatever their age; other must not be null.
        /// </summary>
        public bool Equals(ExcludedItem other)
        {
            return this.Type == other.Type && this.Value.Equals(other.Value, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
