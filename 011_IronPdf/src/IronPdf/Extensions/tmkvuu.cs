/*
 * Replaces substrings in text. jdhhhm makes one left-to-right pass that replaces every
 * non-overlapping match, and jdhhhl chains six such passes using fixed string pairs.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// String replacement helpers.
    /// </summary>
    internal static class tmkvuu
    {
        /// <summary>
        /// Copies the text between matches unchanged and writes newValue in place of each match.
        /// Null text gives null.
        /// </summary>
        internal static string jdhhhm(string text, string oldValue, string newValue)
        {
            if (text == null) {
                return null;
            }

            var builder = new System.Text.StringBuilder();
            int start = tmless.cilcdv(0);
            int index = text.IndexOf(oldValue, (StringComparison)tmless.cilcdv(5));

            while (index != -1) {
                builder.Append(text.Substring(start, index - start));
                builder.Append(newValue);
                // The search resumes after the whole match, so matches never overlap. For example,
                // a match of length 3 at position 4 moves the next search to 7.
                index += oldValue.Length;
                start = index;
                index = text.IndexOf(oldValue, index, (StringComparison)tmless.cilcdv(5));
            }

            builder.Append(text.Substring(start));

            return builder.ToString();
        }

        internal static string jdhhhl(string text)
        {
            text = jdhhhm(text, tmlesr.cilcds(14152), tmlesr.cilcds(14199));
            text = jdhhhm(text, tmlesr.cilcds(14206), tmlesr.cilcds(14181));
            text = jdhhhm(text, tmlesr.cilcds(14107), tmlesr.cilcds(14082));
            text = jdhhhm(text, tmlesr.cilcds(14089), tmlesr.cilcds(14142));
            text = jdhhhm(text, tmlesr.cilcds(13533), tmlesr.cilcds(14096));
            text = jdhhhm(text, tmlesr.cilcds(14188), tmlesr.cilcds(14096));
            return text;
        }
    }
}
