/*
 * Converts text to and from a string that holds one character for each byte of the text's
 * big-endian UTF-16 encoding, and tests whether any character needs its high byte. ToByteString
 * doubles the length, and FromByteString reverses it after skipping two leading characters.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Safe string extensions.
    /// </summary>
    internal static class string_extensions
    {
        internal static string FromByteString(string value)
        {
            byte lowByte = default;
            string decoded = default;
            if (!value.StartsWith(""))
            {
                return value;
            }

            StringBuilder builder = new StringBuilder();
            // Starts at 2, skipping the first two characters; each following pair becomes one code
            // unit, so the pair '\0','A' gives "A".
            for (int index = 2; index < value.Length; index += 2)
            {
                // The cast keeps only the character's low eight bits.
                byte highByte = (byte)value[index];
                lowByte = 0;
                // A trailing unpaired character is given a zero low byte.
                if (index + 1 < value.Length)
                {
                    lowByte = (byte)value[index + 1];
                }
                byte[] pair = new byte[2];
                pair[0] = highByte;
                pair[1] = lowByte;
                decoded = Encoding.BigEndianUnicode.GetString(pair);
                builder.Append(decoded);
            }
            return builder.ToString();
        }

        internal static bool HasNonZeroBytes(string value)
        {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(value);

            for (int index = 0; index < bytes.Length; index += 2)
            {
                // Only the even indexes, which hold the high bytes, are checked, so this is true
                // when some code unit is 0x100 or more; "A" encodes as 00 41 and gives false.
                if (bytes[index] > 0)
                {
                    return true;
                }
            }
            return false;
        }

        internal static string ToByteString(string value)
        {
            string encoded = default;
            char current = default;
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(value);
            encoded = "";

            for (int index = 0; index < bytes.Length; index += 2)
            {
                current = (char)bytes[index];
                encoded += current.ToString();

                if (index + 1 < bytes.Length)
                {
                    current = (char)bytes[index + 1];
                    encoded += current.ToString();
                }
            }
            return encoded;
        }
    }
}
