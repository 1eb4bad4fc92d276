using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using System.Text;
using System;

namespace AvSrvEngine.Util
{
	/// <summary>
	/// Text helpers for lists, URLs, masking, XML and glob matching. Comparisons mix
	/// current-culture and invariant-culture rules, so check each method's rule before reusing it.
	/// </summary>
	public static class StringExtensions
	{
		#region Consts

		public const string UrlSafeStart = "https://";
		public const string UrlStart = "http://";

		#endregion

		#region Public

		/// <summary>
		/// Adds the given list of strings to the List of strings if the items does not exist in the list (ignoring capitalization).
		/// </summary>
		public static void AddIfUniqueRange(this List<string> strings, IEnumerable<string> stringsToAdd)
		{
			foreach (string s in stringsToAdd)
			{
				AddIfUnique(strings, s);
			}
		}

		/// <summary>
		/// Adds the given string to the List of strings if the item does not exist in the list (ignoring capitalization).
		/// </summary>
		public static void AddIfUnique(this List<string> strings, string stringToAdd)
		{
			// Linear scan, so adding n items one by one costs O(n²) comparisons. A null
			// stringToAdd is only added once, since string.Equals treats two nulls as equal.
			bool isNameUsed = false;
			foreach (string s in strings)
			{
				if (string.Equals(s, stringToAdd, StringComparison.CurrentCultureIgnoreCase))
				{
					isNameUsed = true;
					break;
				}
			}

			if (isNameUsed == false)
			{
				strings.Add(stringToAdd);
			}
		}

		/// <summary>
		/// Returns true if the contents of two string lists are equal, false otherwise.
		/// </summary>
		public static bool IsContentEqual(this List<string> strings, List<string> others, StringComparison comparisonType = StringComparison.InvariantCultureIgnoreCase)
		{
			// Two null lists are also reported as unequal.
			if (strings == null || others == null)
			{
				return false;
			}

			// Equal counts plus every item found in the other list is still not a multiset check:
			// ["a","a","b"] and ["a","b","b"] compare equal.
			if (strings.Count != others.Count)
			{
				return false;
			}

			foreach (string s in strings)
			{
				if (others.ContainsByContent(s) == false)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Returns true if this string contains any of the given string, otherwise false.
		/// </summary>
		public static bool ContainsAny(this string stringToCheck, IEnumerable<string> strings)
		{
			foreach (string s in strings)
			{
				if (stringToCheck.Contains(s))
				{
					return true;
				}
			}

			return false;
		}

		public static bool Contains(this string value, char character)
		{
			foreach (char c in value)
			{
				if (c == character)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns true if any of the given strings contains the given string.
		/// </summary>
		public static bool ContainsAny(this IEnumerable<string> strings, string value)
		{
			foreach (string s in strings)
			{
				if (s.Contains(value))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns true if the given list of strings contains the given string with case insensitive comparison.
		/// </summary>
		public static bool ContainsByContent(this IEnumerable<string> strings, string stringToCompare)
		{
			foreach (string s in strings)
			{
				if (s.IsContentEqualTo(stringToCompare))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Compares the given two strings with case insensitive comparison.
		/// </summary>
		public static bool IsContentEqualTo(this string thisName, string nameToCompare)
		{
			// Accepts a match under either the current culture or the invariant culture, so it is
			// never stricter than either rule alone.
			return string.Equals(thisName, nameToCompare, StringComparison.CurrentCultureIgnoreCase) ||
				   string.Equals(thisName, nameToCompare, StringComparison.InvariantCultureIgnoreCase);
		}

		/// <summary>
		/// Case insensitive equivalent of string.Contains
		/// </summary>
		public static bool ContainsCaseInsensitive(this string thisString, string value)
		{
			// An empty needle matches anything, including a null or empty haystack, which mirrors
			// string.Contains("").
			if (string.IsNullOrEmpty(value))
			{
				return true;
			}
			return (!string.IsNullOrEmpty(thisString)) && (thisString.ToLower().Contains(value.ToLower()) || thisString.ToLowerInvariant().Contains(value.ToLowerInvariant()));
		}

		/// <summary>
		/// Replaces the given string with the replacement (if it contains it) with proper url format (http or https)
		/// </summary>
		public static string ReplaceUrl(this string inWhat, string ifContainsThis, string replacement)
		{
			if (inWhat.Contains(ifContainsThis))
			{
				if (replacement.StartsWith(UrlSafeStart) == false && replacement.StartsWith(UrlStart) == false)
				{
					return UrlStart + replacement;
				}

				return replacement;
			}

			return inWhat;
		}

		/// <summary>
		/// Returns the given url without the 'http://', 'www' and the trailing '/' (if it exists).
		/// </summary>
		public static string TrimUrl(this string url)
		{
			if (url.EndsWith("/"))
			{
				url = url.Substring(0, url.Length - 1);
			}
			if (url.ToLower().StartsWith(UrlStart))
			{
				url = url.Substring(UrlStart.Length);
			}
			if (url.ToLower().StartsWith(UrlSafeStart))
			{
				url = url.Substring(UrlSafeStart.Length);
			}
			if (url.ToLower().StartsWith("www."))
			{
				return url.Substring(4);
			}

			return url;
		}

		/// <summary>
		/// Returns the domain part from the given url.
		/// </summary>
		/// <param name="url">The url to return the domain part from.</param>
		/// <returns>The domain part of the given url.</returns>
		public static string GetDomain(this string url)
		{
			url = url.TrimUrl().ToLowerInvariant();
			if (url.Contains('/'))
			{
				url = url.Substring(0, url.IndexOf('/'));
			}
			if (url.Contains('?'))
			{
				return url.Substring(0, url.IndexOf('?'));
			}

			return url;
		}

		public static string MaskString(this string stringToMask)
		{
			return stringToMask.MaskString(mask);
		}

		public static string MaskString(this string stringToMask, char maskChar = mask)
		{
			return string.IsNullOrEmpty(stringToMask) ? stringToMask : stringToMask.MaskString(0, maskChar);
		}

		/// <summary>
		/// Keeps the first numOfCharsToSkipFromBeggining characters and masks the rest, keeping the
		/// length. Example: ("abcdef", 2) gives "ab●●●●". A skip count at or past the length
		/// returns the input unchanged.
		/// </summary>
		public static string MaskString(this string stringToMask, int numOfCharsToSkipFromBeggining, char maskChar = mask)
		{
			if (string.IsNullOrEmpty(stringToMask))
				return stringToMask;
			if (numOfCharsToSkipFromBeggining >= stringToMask.Length)
				return stringToMask;
			if (numOfCharsToSkipFromBeggining < 0)
				numOfCharsToSkipFromBeggining = 0;

			var chars = stringToMask.ToCharArray();
			for (int i = numOfCharsToSkipFromBeggining; i < stringToMask.Length; i++)
				chars[i] = maskChar;
			return new string(chars);
		}

		/// <summary>
		/// Counts how many times the given character appears in the given text.
		/// </summary>
		public static int CountCharacters(this string text, char c)
		{
			int count = 0;

			foreach (char character in text)
			{
				if (c.Equals(character))
				{
					count++;
				}
			}

			return count;
		}

		/// <summary>
		/// char.IsNumber also accepts non-ASCII digits and numeric symbols, not only 0-9.
		/// </summary>
		public static string GetOnlyNumbers(this string text)
		{
			var stringBuilder = new StringBuilder(text.Length);

			foreach (char character in text)
			{
				if (char.IsNumber(character))
				{
					stringBuilder.Append(character);
				}
			}

			return stringBuilder.ToString();
		}

		public static string EscapeXml(this string xmlString)
		{
			var s = new StringBuilder(xmlString);
			// Ampersands go first, so the entities added after them stay as they are. Apostrophes
			// pass through as they are.
			s.Replace("&", "&amp;");
			s.Replace("\"", "&quot;");
			s.Replace("<", "&lt;");
			s.Replace(">", "&gt;");
			return s.ToString();
		}

		public static string CleanInvalidXmlChars(this string xmlString)
		{
			if (string.IsNullOrEmpty(xmlString))
				return xmlString;

			// Removes every character outside the listed ranges, so control characters other than
			// tab, LF and CR are dropped.
			const string pattern = @"[^" +
				@"\x09\x0A\x0D" +
				@"\x20-\uD7FF" +
				@"\uE000-\uFFFD" +
				@"\u10000-\u10FFFF]";

			return Regex.Replace(xmlString, pattern, "");
		}

		public static string EscapeMySql(this string str)
		{
			// Doubles backslashes, which MySQL reads as escapes, then single quotes. Other characters
			// are left as they are.
			return str.Replace("\\", "\\\\").Replace("'", "''"); //escape single quote by replacing 1 single quote with 2 single quotes
		}

		public static bool IsEmailValid(this string str)
		{
			if (string.IsNullOrEmpty(str))
				return false;
			// The pattern has no trailing '$', so it only needs to match a valid address at the
			// start of the string.
			const string emailRegex = "^[a-zA-Z0-9!#$%&'*+/=?^_`{|}~-]+(?:\\.[a-zA-Z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-zA-Z0-9](?:[a-zA-Z0-9-]*[a-zA-Z0-9])?\\.)+[a-zA-Z0-9](?:[a-zA-Z0-9-]*[a-zA-Z0-9])?";
			var isValid = new Regex(emailRegex);
			return isValid.Match(str).Success;
		}

		/// <summary>
		/// Keeps the head of the path and the last segment, joined by "...". Example: length 40,
		/// desired 30, last '\' at 30: the head is cut to 30-13=17 chars, then "..." and the
		/// 10-char tail give 30.
		/// </summary>
		public static string SquashPath(this string path, int desiredLenght)
		{
			if (path.Length <= desiredLenght)
			{
				return path;
			}
			var result = new StringBuilder(path);
			int index = path.LastIndexOf('\\');
			// A last backslash at index 2 (as in "C:\file"), or none, leaves nothing to shorten, so
			// the path is returned unchanged.
			if (index == 2 || index < 0)
			{
				return path;
			}
			int lenghtOfEndPath = path.Length - index + 3;
			if (result.Length > desiredLenght - lenghtOfEndPath - 3 && desiredLenght > lenghtOfEndPath) // 3 stands for ...
			{
				result.Length = desiredLenght - lenghtOfEndPath;
			}
			else
			{
				// When the desired length cannot hold the tail, the first 6 characters are kept
				// instead, so the result can be longer than desiredLenght.
				result.Length = 6; // Prefix length
			}
			result.Append("...");
			result.Append(path.Substring(index));
			return result.ToString();
		}

		public static bool IsWildcardMatch(string input, string pattern, char singleWildcard, char multipleWildcard)
		{
			// Iterative search over (input index, pattern index) states. Each state is stored at
			// most once thanks to stringCmpTableChk, so (n+1)(m+1) slots are enough for the
			// explicit stack.
			var stringCmpLength = (input.Length + 1) * (pattern.Length + 1);
			var stringCmpTable = new int[stringCmpLength];
			var stringCmpRefTo = new int[stringCmpLength];
			var stringCmpRefFrom = -1;
			var stringCmpTableChk = new bool[input.Length + 1, pattern.Length + 1];
			int cP;
			int cN;

			// Matches the literal prefix up to the first multi-char wildcard. If that prefix
			// fails, no state is pushed and the result is false.
			for (cP = 0, cN = 0; cP < input.Length && cN < pattern.Length; cP++, cN++)
			{
				if (pattern[cN] == multipleWildcard)
				{
					break;
				}
				if (input[cP] != pattern[cN] && pattern[cN] != singleWildcard)
				{
					break;
				}
			}
			if (cN == pattern.Length || pattern[cN] == multipleWildcard)
			{
				stringCmpTableChk[cP, cN] = true;
				stringCmpTable[++stringCmpRefFrom] = cP;
				stringCmpRefTo[stringCmpRefFrom] = cN;
			}

			while (stringCmpRefFrom >= 0)
			{
				cP = stringCmpTable[stringCmpRefFrom];
				cN = stringCmpRefTo[stringCmpRefFrom--];

				if (cP == input.Length && cN == pattern.Length)
				{
					return true;
				}

				// For a multi-char wildcard at cN, tries every start position in the input for the
				// next literal run, the end of the input included, where the wildcard matches nothing.
				// Example: "a*c" on "abc" pushes (1,1), then reaches (3,3).
				for (var testOffset = cP; testOffset <= input.Length; testOffset++)
				{
					var pSearchOffset = testOffset;
					var pPatternOffset = cN + 1;

					// A trailing wildcard consumes the rest of the input.
					if (pPatternOffset == pattern.Length)
					{
						pSearchOffset = input.Length;
					}
					else
					{
						while (pSearchOffset < input.Length && pPatternOffset < pattern.Length)
						{
							if (pattern[pPatternOffset] == multipleWildcard)
							{
								break;
							}

							if (input[pSearchOffset] != pattern[pPatternOffset] && pattern[pPatternOffset] != singleWildcard)
							{
								break;
							}

							pSearchOffset++;
							pPatternOffset++;
						}
					}

					if ((pPatternOffset == pattern.Length && pSearchOffset == input.Length)
						|| (pPatternOffset < pattern.Length && pattern[pPatternOffset] == multipleWildcard))
					{
						if (stringCmpTableChk[pSearchOffset, pPatternOffset] != true)
						{
							stringCmpTableChk[pSearchOffset, pPatternOffset] = true;
							stringCmpTable[++stringCmpRefFrom] = pSearchOffset;
							stringCmpRefTo[stringCmpRefFrom] = pPatternOffset;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Case sensitive matching of patterns using wildcards, supports the '?' and '*' characters
		/// Follows the glob format
		/// </summary>
		/// <param name="input">String to match</param>
		/// <param name="pattern">Pattern can contain wildcards using ? (single char) or * (multi-char)</param>
		public static bool IsWildcardMatch(this string input, string pattern)
		{
			return IsWildcardMatch(input, pattern, '?', '*');
		}

		#endregion

		#region Private
		private const char mask = '●';
		#endregion
	}
}
