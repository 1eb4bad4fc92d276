/*
 * Holds two static name-prefix lists loaded from a text file and tests file names against them.
 * Load must run first, since both lists are null until it does. After that, the list checks
 * compare only the file-name part of a path, case-insensitively, as a prefix.
 */
using AvSrvEngine.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace AvSrvEngine
{
	public class SpecialFiles
	{
		public static List<string> WhiteList { get; private set; }
		public static List<string> BlackList { get; private set; }

		public static void Load(string filePath)
		{
			// Each Load replaces both lists, so entries from an earlier file are dropped.
			WhiteList = new List<string>();
			BlackList = new List<string>();

			var text = File.ReadAllText(filePath);
			using (var reader = new StringReader(text))
			{
				string line;
				reader.ReadLine(); // Skip first line
				while ((line = reader.ReadLine()) != null)
				{
					var splittedLine = line.Split('*');
					// Field 1 picks the list, and lines with any other marker are ignored. A line
					// without '*' has no field 1 and throws IndexOutOfRangeException.
					if (splittedLine[1] == "B")
					{
						string black = splittedLine[0];
						BlackList.Add(black);
						if (black.Any(c => char.IsWhiteSpace(c)))
						{
							// Example: "my tool" is stored both as "my tool" and as "mytool".
							BlackList.Add(RemoveSpace(black));
						}
					}
					else if (splittedLine[1] == "W")
					{
						string white = splittedLine[0];
						WhiteList.Add(white);
						if (white.Any(c => char.IsWhiteSpace(c)))
						{
							WhiteList.Add(RemoveSpace(white));
						}
					}
				}
			}
		}

		public static bool IsOnWhiteList(string filePath)
		{
			return IsOnList(filePath, WhiteList);
		}

		public static bool IsOnBlackList(string filePath)
		{
			return IsOnList(filePath, BlackList);
		}

		static bool IsOnList(string filePath, List<string> list)
		{
			foreach (string file in list)
			{
				// Example: the entry "setup" matches "C:\dl\Setup_x64.exe".
				if (Path.GetFileName(filePath).StartsWith(file, StringComparison.InvariantCultureIgnoreCase))
				{
					return true;
				}
			}

			return false;
		}

		private static string RemoveSpace(string fromWhat)
		{
			var stringBuilder = new StringBuilder();
			foreach (char c in fromWhat)
			{
				if (!char.IsWhiteSpace(c))
				{
					stringBuilder.Append(c);
				}
			}
			return stringBuilder.ToString();
		}
	}
}
