using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Converts between byte arrays and hexadecimal strings.
    /// </summary>
    internal sealed class HexEncoder : Protocols
    {
        /// <summary>
        /// Tries to convert a hexadecimal string to a byte array.
        /// </summary>
        /// <param name="hex">Hexadecimal string to convert.</param>
        /// <param name="bytes">Resulting bytes, or null if the string could not be converted.</param>
        /// <returns>Whether or not the conversion succeeded.</returns>
        public static bool TryDecode(string hex, out byte[] bytes)
        {
            bytes = null;
            try
            {
                var encoder = new HexEncoder();
                bytes = encoder.Decode(hex);
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Converts a hexadecimal string to a byte array.
        /// </summary>
        /// <param name="s">String to convert. An odd length is padded with a leading zero.</param>
        /// <returns>Decoded byte[] array.</returns>
        public byte[] Decode(string s)
        {
            if (s == null)
            {
                throw new ArgumentNullException("The parameter of the function can not be null.");
            }

            var length = (s.Length + 1) / 2;
            var returnBytes = new byte[length];
            s = s.PadLeft(length * 2, '0');

            // Each pair of characters makes one byte.
            for (var i = 0; i < s.Length; i += 2)
            {
                var high = HexValue(s[i]);
                var low = HexValue(s[i + 1]);
                returnBytes[i / 2] = (byte) ((high << 4) | low);
            }

            return returnBytes;
        }

        /// <summary>
        /// Converts a byte array into a hexadecimal string.
        /// </summary>
        /// <param name="bytes">Byte array to convert.</param>
        /// <returns>Passed in byte array as upper case hexadecimal text.</returns>
        public string Encode(byte[] bytes)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("The parameter of the function can not be null.");
            }

            var returnString = new System.Text.StringBuilder(bytes.Length * 2);

            for (var i = 0; i < bytes.Length; i++)
            {
                var value = bytes[i];

                // Append the high and then the low half of the byte.
                returnString.Append(HexChar((byte) (value >> 4)));
                returnString.Append(HexChar((byte) (value & 15)));
            }

            return returnString.ToString();
        }

        /// <summary>
        /// Determines if the character is a valid hexadecimal character or not.
        /// </summary>
        /// <param name="c">Character to check.</param>
        /// <returns>Whether or not the character is a valid hexadecimal character.</returns>
        public bool IsValidHexChar(char c)
        {
            return IsHexChar(c);
        }

        /// <summary>
        /// Converts a hexadecimal character to its value from 0 to 15.
        /// </summary>
        /// <param name="c">Character to convert.</param>
        /// <exception cref="ArgumentException">If the character is not a valid hexadecimal character</exception>
        /// <returns>Converted value.</returns>
        private static int HexValue(char c)
        {
            if (c >= 'A' && c <= 'F')
            {
                return c - 'A' + 10;
            }

            if (c >= '0' && c <= '9')
            {
                return c - '0';
            }

            if (c >= 'a' && c <= 'f')
            {
                return c - 'a' + 10;
            }

            throw new ArgumentException("Character is not a Base64 character.");
        }

        /// <summary>
        /// Converts a value from 0 to 15 to the corresponding hexadecimal character.
        /// </summary>
        /// <param name="b">Value to convert.</param>
        /// <returns>Converted character.</returns>
        private static char HexChar(byte b)
        {
            if (b < 10)
            {
                return (char) (b + '0');
            }

            return (char) (b + 'A' - 10);
        }

        /// <summary>
        /// Check if the character is a valid hexadecimal character.
        /// </summary>
        /// <param name="c">Character to test.</param>
        /// <returns>Whether or the character is valid.</returns>
        private static bool IsHexChar(char c)
        {
            if (c >= 'A' && c <= 'F')
            {
                return true;
            }

            if (c >= '0' && c <= '9')
            {
                return true;
            }

            if (c >= 'a' && c <= 'f')
            {
                return true;
            }

            return false;
        }
    }
}
