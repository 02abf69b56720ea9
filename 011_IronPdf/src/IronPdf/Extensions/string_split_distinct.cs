/*
 * Removes every space from a string, then regroups the remaining characters into space-separated
 * chunks of a fixed width.
 */
using System;
using System.Text;
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal static class string_split_distinct
    {
        public static string SplitAndRebuild(this string str, int columns)
        {
            if (str == null) throw new ArgumentNullException(nameof(str));
            if (columns < 0) throw new ArgumentOutOfRangeException("columns");
            // Only the plain space character is removed; tabs and other whitespace stay.
            string[] bits = str.Split(' ');
            str = String.Join(string.Empty, bits);
            // A width of zero skips regrouping and returns the string with its spaces removed.
            if (columns == 0)
            {
                return str;
            }
            StringBuilder sb = new StringBuilder();
            // For example, "ab cde" with columns 2 becomes "abcde", then "ab cd e".
            for (int i = 0; i < str.Length; i += columns)
            {
                if (i != 0)
                {
                    sb.Append(' ');
                }
                if (i + columns < str.Length)
                {
                    sb.Append(str.Substring(i, columns));
                }
                else
                {
                    // The last chunk takes whatever remains, which may be shorter than columns.
                    sb.Append(str.Substring(i, str.Length - i));
                }
            }
            return sb.ToString();
        }
    }
}
