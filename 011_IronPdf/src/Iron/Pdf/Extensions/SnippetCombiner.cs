/*
 * Concatenates the non-blank qapouj text of each yoxokh, then the extra text, each preceded by a
 * newline; with nothing to add it returns an empty string.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    internal class SnippetCombiner
    {
        public static string Combine(IEnumerable<yoxokh> snippets, string extra)
        {
            // A non-empty result always starts with a newline: one snippet "a" and extra "b" give
            // "\na\nb".
            string result = string.Empty;
            foreach (yoxokh snippet in snippets)
                if (!string.IsNullOrWhiteSpace(snippet.qapouj))
                    result += "\n" + snippet.qapouj;

            if (!string.IsNullOrWhiteSpace(extra))
                result += "\n" + extra;

            return result;
        }
    }
}
