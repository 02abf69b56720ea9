using System.Text;

namespace IronPdf.Extensions
{
    internal static class StringExtension
    {
        /// <summary>
        /// Replaces all the search strings found in the input string with a specified replacement string.
        /// </summary>
        /// <param name="input"> input string that will searched and replaced.</param>
        /// <param name="textToReplace">The string to be replaced.</param>
        /// <param name="replacement">The string to replace all occurrences of search if found.</param>
        /// <returns>A string that is equivalent to the input string.</returns>
        internal static string ReplaceText(string input, string textToReplace, string replacement)
        {
            if (input is null) return null;
            // An empty search string would never advance the index, so the input is returned as it
            // is.
            if (string.IsNullOrEmpty(textToReplace)) return input;
            var rBuffer = new StringBuilder();
            var prevIndex = 0;
            // The match is ordinal and ignores case. Each search resumes after the previous match,
            // so overlaps are not replaced: "aAa" with "aa" replaced by "b" gives "ba".
            var index = input.IndexOf(textToReplace, System.StringComparison.OrdinalIgnoreCase);
            while (index != -1)
            {
#pragma warning disable CA1845 // Use span-based 'string.Concat'
                rBuffer.Append(input.Substring(prevIndex, index - prevIndex));
#pragma warning restore CA1845 // Use span-based 'string.Concat'
                // A null replacement appends nothing, which removes every match.
                rBuffer.Append(replacement);
                index += textToReplace.Length;
                prevIndex = index;
                index = input.IndexOf(textToReplace, index, System.StringComparison.OrdinalIgnoreCase);
            }
#pragma warning disable CA1845 // Use span-based 'string.Concat'
            rBuffer.Append(input.Substring(prevIndex));
#pragma warning restore CA1845 // Use span-based 'string.Concat'
            return rBuffer.ToString();
        }
    }
}
