/*
 * Replaces every occurrence of oldValue in text with newValue, using ordinal (exact character)
 * matching and scanning left to right.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static partial class StringHelper
    {
        internal static string ReplaceOrdinal(string text, string oldValue, string newValue)
        {
            if (text == null)
                return null;
            // An empty oldValue would be found at every index without the search ever advancing,
            // so the text is returned unchanged.
            if (oldValue != null && oldValue.Length == 0)
                return text;
            StringBuilder stringBuilder = new StringBuilder();
            int startIndex = 0;
            for (int index = text.IndexOf(oldValue, StringComparison.Ordinal); index != -1; index = text.IndexOf(oldValue, index, StringComparison.Ordinal))
            {
                stringBuilder.Append(text.Substring(startIndex, index - startIndex));
                stringBuilder.Append(newValue);
                // Searching resumes after the match, so matches never overlap: replacing "aa" with
                // "b" in "aaa" gives "ba".
                index += oldValue.Length;
                startIndex = index;
            }
            stringBuilder.Append(text.Substring(startIndex));
            return stringBuilder.ToString();
        }
    }
}
