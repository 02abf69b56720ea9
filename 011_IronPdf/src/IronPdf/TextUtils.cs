using System;
using System.Text;

namespace IronPdf;

/// <summary>
/// Utility for text/string manipulation.
/// </summary>
internal static class TextUtils
{
    /// <summary>
    /// Parses the header/footer HTML into an HTML fragment conforming for IronPDF use.
    /// </summary>
    /// <param name="input">Input HTML string.</param>
    /// <returns>HTML string.</returns>
    internal static string HeaderFooterMailMerge(string input)
    {
        // Matching ignores case (see Replace), so "{PAGE}" is also changed; the pdf-title pair at
        // the end both map to the same token.
        input = Replace(input, "{page}", "[page]");
        input = Replace(input, "{total-pages}", "[topage]");
        input = Replace(input, "{url}", "[webpage]");
        input = Replace(input, "{date}", "[date]");
        input = Replace(input, "{time}", "[time]");
        input = Replace(input, "{html-title}", "[title]");
        input = Replace(input, "{PDF-title}", "[doctitle]");
        input = Replace(input, "{pdf-title}", "[doctitle]");
        return input;
    }

    /// <summary>
    /// Performantly replaces all occurrences of a given string with another string.
    /// </summary>
    /// <param name="str">String to modify.</param>
    /// <param name="oldValue">String to be replaced.</param>
    /// <param name="newValue">String that will replace the old string.</param>
    /// <returns>String with replaced content.</returns>
    internal static string? Replace(
        string? str,
        string oldValue,
        string? newValue)
    {
        // A null input gives null back instead of throwing.
        if (str is null)
        {
            return null;
        }

        var sb = new StringBuilder();

        int previousIndex = 0;
        // The comparison is culture-invariant and ignores case, unlike string.Replace, which is
        // case-sensitive by default.
        int index = oldValue == string.Empty ? -1 : str.IndexOf(oldValue, StringComparison.InvariantCultureIgnoreCase);
        while (index != -1)
        {
            sb.Append(str.Substring(previousIndex, index - previousIndex));
            sb.Append(newValue);
            // The search restarts after the match, so text that was just inserted is never
            // searched again and overlapping matches are not counted.
            index += oldValue.Length;

            previousIndex = index;
            index = str.IndexOf(oldValue, index, StringComparison.InvariantCultureIgnoreCase);
        }

        // Appends the tail after the last match; with no match at all, the whole string is copied.
        sb.Append(str.Substring(previousIndex));

        return sb.ToString();
    }
}
