using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class DelimitedPath
    {
        /// <summary>
        /// Combines the array of strings, automatically adding delimiters between every two string entries
        /// </summary>
        /// <param name="str">An array of strings to combine</param>
        /// <returns>A combined string with delimiters between every two strings.</returns>
        public static string Combine(params string[] str)
        {
            if (str == null)
            {
                throw new ArgumentNullException(nameof(str));
            }
            // Null entries join as empty segments. For example, ("a", null, "c") gives "a//c".
            return string.Join(Delimiter, str);
        }

        // Overloaded Combine() method for combining an enumerable.
        public static string Combine(IEnumerable<string> strings)
        {
            if (strings == null)
            {
                throw new ArgumentNullException(nameof(strings));
            }
            return string.Join(Delimiter, strings);
        }

        public static string GetLastOrEmpty(string combinedString)
        {
            // Null and empty input are returned unchanged.
            if (string.IsNullOrEmpty(combinedString))
            {
                return combinedString;
            }

            var index = combinedString.LastIndexOf(Delimiter, StringComparison.Ordinal);
            if (index != -1)
            {
                // Index + 1 assumes the delimiter is one character long. "a/b/c" gives "c", and
                // "a/" gives "".
                return combinedString.Substring(index + 1);
            }
            return combinedString;
        }

        /// <summary>
        /// Returns everything before the last delimiter of a combined string
        /// </summary>
        /// <param name="str">The combined string</param>
        /// <returns>The part before the last delimiter, or null if there is none.</returns>
        public static string GetSecondToLastOrEmpty(string str)
        {
            // Unlike GetLastOrEmpty, this returns null, not the input, when the string is empty or
            // has no delimiter. "a/b/c" gives "a/b".
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }

            var index = str.LastIndexOf(Delimiter, StringComparison.Ordinal);
            if (index != -1)
            {
                return str.Substring(0, index);
            }
            return null;
        }

        /// <summary>
        /// The delimiter placed between combined strings
        /// </summary>
        public static readonly string Delimiter = "/";
    }
}
