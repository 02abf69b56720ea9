/*
 * Converts strings to and from a form that holds each byte of their UTF-16 big-endian encoding as
 * one character. NeedsEncoding reports whether a string holds characters that need this two-byte
 * form.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal static class UnicodeStringEncoder
    {
        internal static string Decode(string text)
        {
            if (!text.StartsWith(""))
            {
                return text;
            }

            StringBuilder builder = new StringBuilder();
            // The first two characters are skipped. Each later pair of characters, cut to bytes,
            // rebuilds one code unit: U+0003 then U+00A9 give Ω. An odd last character is padded
            // with a zero low byte.
            for (int index = 2; index < text.Length; index += 2)
            {
                byte high = (byte)text[index];
                byte low = 0;
                if (index + 1 < text.Length)
                {
                    low = (byte)text[index + 1];
                }

                string decoded = Encoding.BigEndianUnicode.GetString(new byte[] { high, low });
                builder.Append(decoded);
            }

            return builder.ToString();
        }

        internal static bool NeedsEncoding(string text)
        {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            for (int index = 0; index < bytes.Length; index += 2)
            {
                // A nonzero high byte means a character above U+00FF. For example, é gives 00 E9
                // (false) and Ω gives 03 A9 (true).
                if (bytes[index] > 0)
                {
                    return true;
                }
            }

            return false;
        }

        internal static string Encode(string text)
        {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            string result = "";
            // Each byte becomes its own character, so "A" encodes to U+0000 followed by U+0041.
            for (int index = 0; index < bytes.Length; index += 2)
            {
                char high = (char)bytes[index];
                result += high.ToString();
                if (index + 1 < bytes.Length)
                {
                    char low = (char)bytes[index + 1];
                    result += low.ToString();
                }
            }

            return result;
        }
    }
}
