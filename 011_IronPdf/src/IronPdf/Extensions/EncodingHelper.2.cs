/*
 * Converts text to and from strings that hold one UTF-16 big-endian byte per char. EncodeUTF16BE
 * splits each code unit into two chars, DecodeUTF16BE joins char pairs back together after
 * skipping the first two chars, and DoesNeed2DecodeUTF16BE reports whether any code unit needs
 * more than one byte.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class EncodingHelper
    {
        public static string DecodeUTF16BE(string utf16Encoded)
        {
           if (!utf16Encoded.StartsWith(""))
                return utf16Encoded;

            var sb = new StringBuilder();

            // Starting at 2 skips the two leading chars. Each pass reads two chars, keeps only the
            // low byte of each, and treats the pair as one big-endian code unit, so 0x00 then 0x41
            // gives "A". A lone last char is paired with a zero byte.
            for (int i = 2; i < utf16Encoded.Length; i++)
            {               
                var b1 = (byte)utf16Encoded[i];
                var b2 = (byte)((i + 1 < utf16Encoded.Length) ? utf16Encoded[i + 1] : 0);

                byte[] BE = new byte[] { b1, b2 };

                var c = Encoding.BigEndianUnicode.GetString(BE);
                sb.Append(c);
                i++;
            }

            return sb.ToString();
        }
        /// <summary>
        /// if your string is <255 - it does not need UTF8/16
        /// </summary>
        public static bool DoesNeed2DecodeUTF16BE(string input)
        {
            var bytes = Encoding.BigEndianUnicode.GetBytes(input);
            for (int i = 0; i < bytes.Length; i += 2)
            {
                // Even indexes hold each code unit's high byte, so U+00E9 gives 0 and the result
                // stays false, while U+0100 gives 1 and the result is true.
                if (bytes[i] >0)
                    return true;
            }

            return false;
        }
        public static string EncodeUTF16BE(string text)
        {
            var bytes = Encoding.BigEndianUnicode.GetBytes(text);
            var sb = new StringBuilder("");

            for (int i = 0; i < bytes.Length; i++)
            {
                sb.Append((char)bytes[i]);
                if (i + 1 < bytes.Length)
                    sb.Append((char)bytes[i + 1]);
                i++;
            }

            return sb.ToString();
        }
    }
}
