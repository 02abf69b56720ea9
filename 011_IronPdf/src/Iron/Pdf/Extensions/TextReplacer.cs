/*
 * Applies a fixed series of case-insensitive text substitutions. ReplaceAll runs them in order,
 * each on the previous one's output.
 */
using System;
using System.Linq;
using System.Text;

namespace Iron.Pdf.Extensions
{
    internal static class TextReplacer
    {
        internal static string ReplaceAll(string text)
        {
            // Order matters, because a later search can match text that an earlier replacement
            // produced. The last two calls map different inputs to the same output.
            text = ReplaceIgnoreCase(text, lqohdl.esxmcp(4551), lqohdl.esxmcp(4555));
            text = ReplaceIgnoreCase(text, lqohdl.esxmcp(4146), lqohdl.esxmcp(4128));
            text = ReplaceIgnoreCase(text, lqohdl.esxmcp(4137), lqohdl.esxmcp(4125));
            text = ReplaceIgnoreCase(text, lqohdl.esxmcp(4109), lqohdl.esxmcp(4209));
            text = ReplaceIgnoreCase(text, lqohdl.esxmcp(4197), lqohdl.esxmcp(4204));
            text = ReplaceIgnoreCase(text, lqohdl.esxmcp(4176), lqohdl.esxmcp(4162));
            text = ReplaceIgnoreCase(text, lqohdl.esxmcp(4279), lqohdl.esxmcp(4257));
            text = ReplaceIgnoreCase(text, lqohdl.esxmcp(4241), lqohdl.esxmcp(4257));
            return text;
        }

        /// <summary>
        /// Copies each unmatched span and then the replacement, and resumes searching after the
        /// match, so inserted text is never searched again. Null text returns null; an empty
        /// oldValue returns the text unchanged. Example: "aXa" with "x" replaced by "yy" finds
        /// index 1, appends "a" and "yy", and resumes at 2. No further match is found, so the
        /// trailing "a" is appended, giving "ayya".
        /// </summary>
        internal static string ReplaceIgnoreCase(string text, string oldValue, string newValue)
        {
            if (text == null)
            {
                return null;
            }

            StringBuilder stringBuilder = new StringBuilder();
            int num = 0;
            for (int num2 = oldValue == string.Empty ? -1 : text.IndexOf(oldValue, StringComparison.InvariantCultureIgnoreCase); num2 != -1; num2 = text.IndexOf(oldValue, num2, StringComparison.InvariantCultureIgnoreCase))
            {
                stringBuilder.Append(text.Substring(num, num2 - num));
                stringBuilder.Append(newValue);
                num2 += oldValue.Length;
                num = num2;
            }

            stringBuilder.Append(text.Substring(num));
            return stringBuilder.ToString();
        }
    }
}
