/*
 * Turns percent-encoded URI characters back into literal text through a fixed sequence of
 * substring replacements. Each replacement is done by ReplaceString, which builds its result left
 * to right with a StringBuilder.
 */
using System;
using System.Text;
using IronPdf.Diagnostics;


namespace IronPdf.Extensions
{
    internal static class StringExtensions
    {
        /// <summary>
        /// Replace all encoded URI reference special characters back to their original representations. (https://tools.ietf.org/html/rfc3986)
        /// </summary>
        /// <param name="uri">Uri to decode</param>
        /// <returns>Uri with unreserved special characters decoded.</returns>
        internal static string DecodeUriCharacters(string uri)
        {
            // Each replacement runs on the output of the one before it, so text produced by an
            // earlier step can be matched by a later one. Two different encoded forms map to the
            // same replacement.
            uri = ReplaceString(uri, kbljmn.uemyro("", 62580), kbljmn.uemyro("", 57864));
            uri = ReplaceString(uri, kbljmn.uemyro("", 61340), kbljmn.uemyro("", 60852));
            uri = ReplaceString(uri, kbljmn.uemyro("", 58405), kbljmn.uemyro("", 58444));
            uri = ReplaceString(uri, kbljmn.uemyro("", 62875), kbljmn.uemyro("", 58444));
            uri = ReplaceString(uri, kbljmn.uemyro("", 59716), kbljmn.uemyro("", 61804));
            uri = ReplaceString(uri, kbljmn.uemyro("", 58028), kbljmn.uemyro("", 60597));
            uri = ReplaceString(uri, kbljmn.uemyro("", 59203), kbljmn.uemyro("", 60145));
            uri = ReplaceString(uri, kbljmn.uemyro("", 57393), kbljmn.uemyro("", 58013));
            return uri;
        }

        internal static string ReplaceString(string source, string oldValue, string newValue)
        {
            // A null source is passed through as null, while a null oldValue throws from IndexOf.
            if (source == null)
            {
                return null;
            }

            StringBuilder builder = new StringBuilder();

            int start = kbljmm.ohbdnm(0), index;
            // The comparison mode comes from the shared constant table and is used for every
            // search.
            index = source.IndexOf(oldValue, (StringComparison)kbljmm.ohbdnm(6));
            while (index != -1)
            {
                builder.Append(source.Substring(start, index - start));
                builder.Append(newValue);

                // Searching resumes after the match, so matches never overlap and inserted
                // newValue text is never rescanned. For example, "a%2Fb%2F" with "%2F" replaced by
                // "/" gives "a/b/".
                index += oldValue.Length;
                start = index;
                index = source.IndexOf(oldValue, index, (StringComparison)kbljmm.ohbdnm(6));
            }

            // Appends the tail after the last match, or the whole source when nothing matched.
            builder.Append(source.Substring(start));

            return builder.ToString();
        }
    }
}
