/*
 * Replaces every match of a substring, ignoring case under the invariant culture, scanning left to
 * right without overlapping matches.
 */
using System;
using System.Text;


namespace IronPdf.Extensions
{
    internal static partial class StringHelper
    {
        internal static string ReplaceIgnoreCase(string text, string oldValue, string newValue)
        {
            if (text == null)
                return null;

            StringBuilder builder = new StringBuilder();
            int start = 0;
            // Null text returns null; an empty oldValue finds no matches, so the result is a copy
            // of text.
            int index = oldValue == string.Empty ? -1 : text.IndexOf(oldValue, StringComparison.InvariantCultureIgnoreCase);
            while (index != -1)
            {
                builder.Append(text.Substring(start, index - start));
                builder.Append(newValue);
                // Skipping past the match keeps replaced text out of later searches, so "aaa" with
                // "aa" replaced by "x" gives "xa".
                index += oldValue.Length;
                start = index;
                index = text.IndexOf(oldValue, index, StringComparison.InvariantCultureIgnoreCase);
            }
            builder.Append(text.Substring(start));
            return builder.ToString();
        }
    }
}
