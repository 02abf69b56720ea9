/*
 * Applies a fixed sequence of case-insensitive substring replacements to a string.
 * ReplaceKnownTokens runs eight ReplaceIgnoreCase passes in order, each on the output of the
 * previous pass, so text inserted by an earlier pass can be matched by a later one.
 * ReplaceIgnoreCase scans from left to right with an ordinal ignore-case IndexOf, copying the text
 * between matches and appending the replacement for each match.
 */
using System;
using System.Text;
using IronPdf;

namespace IronPdf.Extensions
{
    internal static class TextTokenReplacer
    {
        internal static string ReplaceKnownTokens(string text)
        {
            text = ReplaceIgnoreCase(text, (esyylf.vnctqi(14152)), (esyylf.vnctqi(14199)));
            text = ReplaceIgnoreCase(text, (esyylf.vnctqi(14206)), (esyylf.vnctqi(14181)));
            text = ReplaceIgnoreCase(text, (esyylf.vnctqi(14188)), (esyylf.vnctqi(14096)));
            text = ReplaceIgnoreCase(text, (esyylf.vnctqi(14107)), (esyylf.vnctqi(14082)));
            text = ReplaceIgnoreCase(text, (esyylf.vnctqi(14089)), (esyylf.vnctqi(14142)));
            text = ReplaceIgnoreCase(text, (esyylf.vnctqi(14118)), (esyylf.vnctqi(13524)));
            text = ReplaceIgnoreCase(text, (esyylf.vnctqi(13533)), (esyylf.vnctqi(14096)));
            text = ReplaceIgnoreCase(text, (esyylf.vnctqi(13505)), (esyylf.vnctqi(13519)));

            return text;
        }

        internal static string ReplaceIgnoreCase(string source, string oldValue, string newValue)
        {
            // A null source returns null instead of throwing, so null passes through every step of
            // ReplaceKnownTokens.
            if (source == null)
            {
                return null;
            }
            StringBuilder builder = new StringBuilder();
            int start = esyylg.vnctql(0);
            // An empty oldValue skips the loop, since IndexOf would otherwise keep matching at the
            // same position and never advance.
            int found = oldValue == string.Empty ? -1 : source.IndexOf(oldValue, StringComparison.OrdinalIgnoreCase);
            while (found != -1)
            {
                builder.Append(source.Substring(start, found - start));
                found += oldValue.Length;
                builder.Append(newValue);
                start = found;
                // The search resumes after the replaced match, so matches never overlap and
                // newValue is never rescanned. For "aaa" with oldValue "aa", the match at 0 is
                // replaced and the search resumes at 2, leaving the last "a".
                found = source.IndexOf(oldValue, found, StringComparison.OrdinalIgnoreCase);
            }
            // Appends the text after the last match, or from start when nothing matched.
            builder.Append(source.Substring(start));
            return builder.ToString();
        }
    }
}
