/*
 * Rewrites text with a fixed set of case-insensitive substring replacements. ReplaceAll applies
 * eight of them in order, and each one runs on the output of the one before. The last two map
 * different search strings to the same result.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class TextReplacer
    {
        internal static string ReplaceAll(string text)
        {
            text = Replace(text, wwbpcs.dulxbi(42030), wwbpcs.dulxbi(42023));
            text = Replace(text, wwbpcs.dulxbi(42223), wwbpcs.dulxbi(42237));
            text = Replace(text, wwbpcs.dulxbi(42193), wwbpcs.dulxbi(42159));
            text = Replace(text, wwbpcs.dulxbi(42228), wwbpcs.dulxbi(42189));
            text = Replace(text, wwbpcs.dulxbi(41989), wwbpcs.dulxbi(41986));
            text = Replace(text, wwbpcs.dulxbi(42186), wwbpcs.dulxbi(42201));
            text = Replace(text, wwbpcs.dulxbi(42044), wwbpcs.dulxbi(42032));
            text = Replace(text, wwbpcs.dulxbi(42011), wwbpcs.dulxbi(42032));
            return text;
        }

        internal static string Replace(string text, string oldValue, string newValue)
        {
            // Null text passes through, and an empty oldValue finds no match, so the text is
            // copied unchanged. A null oldValue makes IndexOf throw ArgumentNullException.
            if (text == null)
            {
                return null;
            }

            StringBuilder stringBuilder = new StringBuilder();
            int startIndex = 0;
            int index = oldValue == string.Empty ? -1 : text.IndexOf(oldValue, StringComparison.OrdinalIgnoreCase);
            while (index != -1)
            {
                stringBuilder.Append(text.Substring(startIndex, index - startIndex));
                stringBuilder.Append(newValue);
                index += oldValue.Length;
                // The search resumes in the original text past the match, so inserted text is
                // never searched again and matches never overlap; for example, Replace("aAa", "a",
                // "b") gives "bbb".
                startIndex = index;
                index = text.IndexOf(oldValue, index, StringComparison.OrdinalIgnoreCase);
            }
            stringBuilder.Append(text.Substring(startIndex));
            return stringBuilder.ToString();
        }
    }
}
