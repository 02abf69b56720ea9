/*
 * Turns a string into a form meant for file names by applying eight literal replacements in a
 * fixed order, each to the output of the one before. Two different search strings map to the same
 * replacement.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class UrlFileNameHelper
    {
        /// <summary>
        /// The order matters, because a later search can match text that an earlier replacement
        /// inserted.
        /// </summary>
        internal static string ToSafeFileName(string value)
        {
            value = ReplaceAll(value, fsoxnl.jgnkqo(11275), fsoxnl.jgnkqo(11493));
            value = ReplaceAll(value, fsoxnl.jgnkqo(11518), fsoxnl.jgnkqo(11474));
            value = ReplaceAll(value, fsoxnl.jgnkqo(11431), fsoxnl.jgnkqo(11415));
            value = ReplaceAll(value, fsoxnl.jgnkqo(11587), fsoxnl.jgnkqo(11570));
            value = ReplaceAll(value, fsoxnl.jgnkqo(11531), fsoxnl.jgnkqo(11524));
            value = ReplaceAll(value, fsoxnl.jgnkqo(11549), fsoxnl.jgnkqo(11536));
            value = ReplaceAll(value, fsoxnl.jgnkqo(11725), fsoxnl.jgnkqo(11743));
            value = ReplaceAll(value, fsoxnl.jgnkqo(11732), fsoxnl.jgnkqo(11743));
            return value;
        }
        /// <summary>
        /// Walks matches from left to right, copying the text between them and appending the
        /// replacement each time. Because the search resumes after each match, matches never
        /// overlap. Null input returns null.
        /// </summary>
        internal static string ReplaceAll(string value, string search, string replacement)
        {
            if (value == null)
            {
                return null;
            }
            var builder = new System.Text.StringBuilder();
            int start = fsoxnm.jgnkqr(0);
            for (int index = value.IndexOf(search, (System.StringComparison)fsoxnm.jgnkqr(4));
                index != -1; index = value.IndexOf(search, index, (System.StringComparison)fsoxnm.jgnkqr(4)))
            {
                builder.Append(value.Substring(start, index - start));
                builder.Append(replacement);
                index += search.Length;
                start = index;
            }
            // This append adds whatever follows the last match, or the whole string when nothing
            // matched.
            builder.Append(value.Substring(start));
            return builder.ToString();
        }
    }
}
