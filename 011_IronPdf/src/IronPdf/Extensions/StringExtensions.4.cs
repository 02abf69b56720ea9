/*
 * Converts between ordinary strings and a prefixed form in which each character carries one byte
 * of big-endian UTF-16 data, and tests a string's encoded bytes.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Extended String operations
    /// </summary>
    static class StringExtensions
    {
        /// <summary>
        /// Decodes a prefixed string whose characters hold big-endian UTF-16 bytes
        /// </summary>
        internal static string DecodeUnicodeString(string text)
        {
            // Text without the expected prefix is returned unchanged.
            if (!text.StartsWith(tomokk.bfpxhq("", 57725)))
                return text;

            var sb = new StringBuilder();

            int index = tomokh.bfpxhg(6);
            while (index < text.Length)
            {
                // The byte cast keeps only the low eight bits of each character, so characters
                // above 255 lose data.
                var c1 = (byte)text[index];
                var c2 = (byte)tomokh.bfpxhg(0);
                // When the text ends before a second byte, the pair is completed with a default
                // byte.
                if (index + tomokh.bfpxhg(1) < text.Length)
                    c2 = (byte)text[index + tomokh.bfpxhg(1)];

                var bytes = new byte[] { c1, c2 };
                var unicodeChar = Encoding.BigEndianUnicode.GetString(bytes);
                sb.Append(unicodeChar);
                index += tomokh.bfpxhg(6);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Encodes the text as big-endian UTF-16 and inspects bytes at the loop's stride from the
        /// first byte. The result depends on whether any inspected byte is nonzero.
        /// </summary>
        internal static bool IsUnicode(string text)
        {
            var loBytes = Encoding.BigEndianUnicode.GetBytes(text);

            for (int i = tomokh.bfpxhg(0); i < loBytes.Length; i += tomokh.bfpxhg(6))
            {
                var b = loBytes[i];
                if (b > tomokh.bfpxhg(0))
                {
                    return tomokh.bfpxhg(1) != tomokh.bfpxhg(0);
                }
            }
            return tomokh.bfpxhg(0) != tomokh.bfpxhg(0);
        }

        /// <summary>
        /// Appends each visited byte of the text's big-endian UTF-16 encoding, as one character, to
        /// a starting string.
        /// </summary>
        internal static string EncodeUnicodeString(string text)
        {
            var result = tomokk.bfpxhq("", 60351);
            var bytes = Encoding.BigEndianUnicode.GetBytes(text);
            for (int i = tomokh.bfpxhg(0); i < bytes.Length; i += tomokh.bfpxhg(6))
            {
                char c1 = (char)bytes[i];
                result += c1.ToString();
                if (i + tomokh.bfpxhg(1) < bytes.Length)
                {
                    char c2 = (char)bytes[i + tomokh.bfpxhg(1)];
                    result += c2.ToString();
                }
            }
            return result;
        }
    }
}
