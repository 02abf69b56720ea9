/*
 * Converts between ordinary strings and strings in which each character holds one byte of the
 * text's big-endian UTF-16 encoding. EncodeByteString writes a prefix and then the bytes, two
 * characters per code unit. DecodeByteString reads character pairs back into code units, but only
 * for text that starts with its marker. ContainsWideCharacters tells whether any code unit needs a
 * nonzero high byte.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class UnicodeTextExtensions
    {
        internal static bool ContainsWideCharacters(string text)
        {
            // In big-endian UTF-16, even indexes hold each code unit's high byte. 'é' (U+00E9)
            // gives 00 E9 and stays narrow, while 'Ω' (U+03A9) gives 03 A9 and returns true. Empty
            // text returns false.
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            int index = 0;
            bool hasMore = index < bytes.Length;
            while (hasMore)
            {
                if (bytes[index] > 0)
                {
                    return true;
                }
                index = index + 2;
                hasMore = index < bytes.Length;
            }
            return false;
        }

        internal static string DecodeByteString(string text)
        {
            bool isEncoded = text.StartsWith(ofoxdf.ryfcoj(21887));
            if (!isEncoded)
            {
                return text;
            }
            StringBuilder builder = new StringBuilder();
            // Starting at 2 skips the two-character marker.
            int index = 2;
            bool hasMore = index < text.Length;
            while (hasMore)
            {
                // Casting to byte keeps only each character's low 8 bits. With an odd count, the
                // last high byte is paired with a zero low byte.
                byte highByte = (byte)text[index];
                byte lowByte;
                bool hasLowByte = index + 1 < text.Length;
                if (hasLowByte == false) lowByte = (byte)0;
                else lowByte = (byte)text[index + 1];
                byte[] pair = new byte[] { highByte, lowByte };
                string decoded = Encoding.BigEndianUnicode.GetString(pair);
                builder.Append(decoded);
                index = index + 2;
                hasMore = index < text.Length;
            }
            return builder.ToString();
        }

        internal static string EncodeByteString(string text)
        {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            string result = ofoxdf.ryfcoj(21882);
            int index = 0;
            bool hasMore = index < bytes.Length;
            while (hasMore)
            {
                char highByte = (char)bytes[index];
                bool hasLowByte = index + 1 < bytes.Length;
                result += highByte;
                if (hasLowByte)
                {
                    char lowByte = (char)bytes[index + 1];
                    result += lowByte;
                }
                index = index + 2;
                hasMore = index < bytes.Length;
            }
            return result;
        }
    }
}
