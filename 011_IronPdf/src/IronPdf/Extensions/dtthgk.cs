/*
 * Converts between strings and their big-endian UTF-16 bytes. fdbjdj reports whether any code unit
 * has a nonzero high byte. fdbjdk writes each byte of the encoding as one char after a string from
 * dttmlo.bbcvlm. For text starting with a string from dttmlo.bbcvlm, addc rebuilds code units from
 * pairs of chars after the first two.
 */
using System;
using System.Text;

namespace IronPdf.Extensions {
    internal static class dtthgk {
        internal static bool fdbjdj(string text) {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            for (int index = 0; index < bytes.Length; index += 2) {
                // Only the even indexes, which hold the high bytes, are tested: "é" (00 E9) gives
                // false, "€" (20 AC) gives true, and empty text gives false.
                if (bytes[index] > 0) {
                    return true;
                }
            }
            return false;
        }

        internal static string addc(string text) {
            if (!text.StartsWith(dttmlo.bbcvlm("", 59089))) {
                return text;
            }
            StringBuilder stringBuilder = new StringBuilder();
            // Starts after the first two chars whatever the length of the tested prefix.
            int index = 2;
            while (index < text.Length) {
                byte high = (byte)text[index];
                byte low = 0;
                bool hasLow = index + 1 < text.Length;
                if (hasLow) {
                    low = (byte)text[index + 1];
                }
                byte[] bytes = new byte[2];
                bytes[0] = high;
                bytes[1] = low;
                string part = Encoding.BigEndianUnicode.GetString(bytes);
                stringBuilder.Append(part);
                index += 2;
            }
            return stringBuilder.ToString();
        }

        internal static string fdbjdk(string text) {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            string result = dttmlo.bbcvlm("", 57575);
            int index = 0;
            while (index < bytes.Length) {
                // Each byte value becomes one char, so "A" adds the two chars U+0000 and U+0041.
                char first = (char)bytes[index];
                result += first.ToString();
                bool hasSecond = index + 1 < bytes.Length;
                if (hasSecond) {
                    char second = (char)bytes[index + 1];
                    result += second.ToString();
                }
                index += 2;
            }
            return result;
        }
    }
}
