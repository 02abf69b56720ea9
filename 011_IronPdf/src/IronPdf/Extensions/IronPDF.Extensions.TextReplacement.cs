/*
 * Replaces placeholder tokens in a string, matching case-insensitively under the invariant culture
 * and scanning left to right for non-overlapping occurrences. The one-argument form applies eight
 * fixed pairs in sequence. Text inserted by an earlier pair can therefore be matched by a later
 * one.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class TextReplacement
    {
        internal static string ReplaceAll(string input)
        {
            input = ReplaceAll(input, "{from-1}", "{to-1}");
            input = ReplaceAll(input, "{from-2}", "{to-2}");
            input = ReplaceAll(input, "{from-3}", "{to-3}");
            input = ReplaceAll(input, "{from-4}", "{to-4}");
            input = ReplaceAll(input, "{from-5}", "{to-5}");
            input = ReplaceAll(input, "{from-6}", "{to-6}");
            input = ReplaceAll(input, "{from-7}", "{to-7}");
            input = ReplaceAll(input, "{from-8}", "{to-7}");
            return input;
        }

        internal static string ReplaceAll(string input, string oldValue, string newValue)
        {
            if (input == null)
                return null;

            StringBuilder output = new StringBuilder();
            int start = 0;
            // An empty oldValue skips the search and returns the input as is; otherwise IndexOf
            // would match at the same position forever.
            int index = oldValue == string.Empty ? -1 : input.IndexOf(oldValue, StringComparison.InvariantCultureIgnoreCase);
            while (index != -1)
            {
                output.Append(input.Substring(start, index - start));
                output.Append(newValue);
                // Resuming after the match leaves inserted text unscanned, e.g. replacing "aa"
                // with "b" in "aaa" gives "ba".
                index += oldValue.Length;
                start = index;
                index = input.IndexOf(oldValue, index, StringComparison.InvariantCultureIgnoreCase);
            }
            // Appends whatever follows the last match, or the whole input when nothing matched.
            output.Append(input.Substring(start));
            return output.ToString();
        }
    }
}
