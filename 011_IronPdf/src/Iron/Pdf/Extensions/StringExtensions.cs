using System;
using System.Text;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Provides extension methods for <see cref="string"/> including string replacement operations.
/// </summary>
internal static class StringExtensions
{
    /// <summary>
    /// Replaces all occurrences of specified character sequences with new values.
    /// </summary>
    /// <param name="text">The string to perform replacements on.</param>
    /// <returns>A new string with all replacements applied.</returns>
    internal static string FixCharacters(string text)
    {
        // Apply all character replacements in sequence
        text = ReplaceAll(text, "こ", "「");
        // Each call runs on the result of the previous one. A replacement that produced a later
        // pattern would be replaced again, so entry order matters when adding to this list.
        text = ReplaceAll(text, "─", "―");
        text = ReplaceAll(text, "⎠", "⎢");
        text = ReplaceAll(text, "⎞", "⎥");
        text = ReplaceAll(text, "⎝", "⎢");
        text = ReplaceAll(text, "⎛", "⎡");
        text = ReplaceAll(text, "â–¡", "□");
        // Matching ignores case, so "raw\r" is replaced too, and the carriage return is consumed.
        text = ReplaceAll(text, "Raw\r", "□");
        return text;
    }

    /// <summary>
    /// Core string replacement helper method that performs find-and-replace operations.
    /// </summary>
    /// <param name="source">The string to search within.</param>
    /// <param name="pattern">The string pattern to search for.</param>
    /// <param name="replacement">The string to replace the pattern with.</param>
    /// <returns>The source string with all occurrences of the pattern replaced.</returns>
    internal static string ReplaceAll(string source, string pattern, string replacement)
    {
        // Return null if source is null
        if (source is null)
        {
            // Null passes through, so FixCharacters can chain calls on a null text.
            return null;
        }

        // Build result string efficiently
        StringBuilder builder = new StringBuilder();
        // Start of the text not yet copied. Matches never overlap because each search begins after
        // the previous match. For example, "aXbx" with pattern "x" and replacement "-" gives
        // "a-b-".
        int prevStrIndex = 0;

        // Iterate through all occurrences of the find string
        for (int index = pattern == string.Empty ? -1 : source.IndexOf(pattern, StringComparison.InvariantCultureIgnoreCase);
             index != -1;
             index = source.IndexOf(pattern, index, StringComparison.InvariantCultureIgnoreCase))
        {
            // Append everything from previous position up to the match
            builder.Append(source.Substring(prevStrIndex, index - prevStrIndex));

            // Append the replacement string
            builder.Append(replacement);

            // Move index forward by the length of the find string to continue search
            //   from the last occurrence
            index += pattern.Length;

            // Update previous index to track unreplaced text
            prevStrIndex = index;
        }

        // Append any remaining text after the last match
        builder.Append(source.Substring(prevStrIndex));

        return builder.ToString();
    }
}
