using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Utilities for Base32 encoding.
    /// </summary>
    internal sealed class Base32 : Base64
    {
        #region Code
        /// <summary>
        /// Determines whether the specified string is a valid Base32 representation.
        /// </summary>
        /// <param name="base32String">The Base32 string to test.</param>
        /// <returns>
        /// 	<c>true</c> if the specified string is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsValidBase32String(string base32String)
        {
            if (base32String == null)
            {
                throw new ArgumentNullException("base32String");
            }

            // Every character is checked, so an empty string counts as valid and any one outside
            // the alphabet makes the whole string invalid.
            for (int index = 0; index < base32String.Length; index++)
            {
                if (!IsValidBase32Character(base32String[index]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Encodes the specified array into an Unpadded Base32 string.
        /// </summary>
        /// <param name="value">The array to encode.</param>
        /// <returns>
        /// The string representation of <paramref name="value"/>.
        /// </returns>
        public string Encode(byte[] value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            var result = new StringBuilder();
            // bitPosition is one past the last bit consumed in the current byte, plus five; it
            // starts at 5 because no bits are used yet.
            int bitPosition = 5;
            int index = 0;

            while (index < value.Length)
            {
                byte outputOctet;

                // Above 8 the next five bits straddle two bytes: the high bits of this byte are
                // taken, then the low bits of the next byte fill the rest.
                if (bitPosition > 8)
                {
                    outputOctet = (byte)(value[index++] >> (bitPosition - 5));

                    // On the last byte there is no next byte, so the remaining high bits are
                    // emitted alone as a short final group.
                    if (index != value.Length)
                    {
                        // Example: at bitPosition 11, value[index] << 5 keeps its low three bits
                        // at the top, then >> 3 places them above the two bits already taken.
                        outputOctet = (byte)(((byte)(value[index] << (16 - bitPosition)) >> 3) | outputOctet);
                    }

                    bitPosition -= 3;
                }
                else if (bitPosition == 8)
                {
                    outputOctet = (byte)(value[index++] >> 3);
                    bitPosition = 5;
                }
                else
                {
                    // Shifting left and then right by 3 isolates five bits of the current byte
                    // without consuming it; the byte casts drop overflowed bits.
                    outputOctet = (byte)((byte)(value[index] << (8 - bitPosition)) >> 3);
                    bitPosition += 5;
                }

                result.Append(IntegerToBase32Character(outputOctet));
            }

            return result.ToString();
        }

        /// <summary>
        /// Decodes the specified Unpadded Base32 string into an array.
        /// </summary>
        /// <param name="base32String">The Base32 string to decode.</param>
        /// <returns>An array represented by <paramref name="base32String"/>.</returns>
        public byte[] Decode(string base32String)
        {
            if (base32String == null)
            {
                throw new ArgumentNullException("base32String");
            }

            // Whole bytes only: leftover bits below eight are dropped, e.g. 8 characters give 40
            // bits and 5 bytes, 3 characters give 15 bits and 1 byte.
            int inputLength = base32String.Length * 5 / 8;
            byte[] result = new byte[inputLength];

            // With one or two characters the length above is 0 or 1, so the general loop cannot
            // start from the two-character preload; an empty string returns an empty array.
            if (base32String.Length < 3)
            {
                if (base32String.Length == 2)
                {
                    // Characters are packed least-significant first, so the second character
                    // supplies bits 5 and up; anything above bit 7 is lost.
                    result[0] = (byte)(Base32CharacterToInteger(base32String[0]) | Base32CharacterToInteger(base32String[1]) << 5);
                }
                else if (base32String.Length == 1)
                {
                    result[0] = (byte)Base32CharacterToInteger(base32String[0]);
                }

                return result;
            }

            int value = Base32CharacterToInteger(base32String[0]) | Base32CharacterToInteger(base32String[1]) << 5;
            int bitsInValue = 10;
            int currentIndex = 2;

            // value acts as a bit buffer; it is refilled five bits at a time until at least eight
            // bits are held or the input runs out.
            for (int index = 0; index < result.Length; index++)
            {
                result[index] = (byte)value;
                value >>= 8;
                bitsInValue -= 8;

                while (bitsInValue < 8 && currentIndex < base32String.Length)
                {
                    value |= Base32CharacterToInteger(base32String[currentIndex++]) << bitsInValue;
                    bitsInValue += 5;
                }
            }

            return result;
        }

        /// <summary>
        /// Determines whether the specified character is valid in an Base32 representation.
        /// </summary>
        /// <param name="c">The character to test.</param>
        /// <returns>
        /// 	<c>true</c> if the specified character is valid; otherwise, <c>false</c>.
        /// </returns>
        public bool IsValidCharacter(char c)
        {
            return IsValidBase32Character(c);
        }

        /// <summary>
        /// Converts the specified character to its Base32 octet equivalent.
        /// </summary>
        /// <param name="c">The character to convert.</param>
        /// <returns>The value of <paramref name="c"/> as an Base32 octet.</returns>
        private static int Base32CharacterToInteger(char c)
        {
            if (c >= 'A' && c <= 'Z')
            {
                return c - 'A';
            }
            else if (c >= '1' && c <= '6')
            {
                // The digits 1 to 6 stand for 26 to 31, and lower-case letters map like
                // upper-case, so decoding ignores case.
                return c - '1' + 26;
            }
            else if (c >= 'a' && c <= 'z')
            {
                return c - 'a';
            }
            throw new ArgumentException("Invalid Base32 character.");
        }

        /// <summary>
        /// Converts the specified octet to its Base32 (Unpadded) character equivalent.
        /// </summary>
        /// <param name="value">The octet to convert.</param>
        /// <returns>The value as a Base32 character.</returns>
        private static char IntegerToBase32Character(byte value)
        {
            if (value < 26)
            {
                return (char)(value + 'A');
            }
            else if (value < 32)
            {
                // Example: 26 gives '1' and 31 gives '6'; only upper-case letters are ever
                // produced.
                return (char)(value + '1' - 26);
            }
            throw new ArgumentException("Invalid Base32 octet.");
        }

        /// <summary>
        /// Determines whether the specified character is valid in an Base32 representation.
        /// </summary>
        /// <param name="c">The character to test.</param>
        /// <returns>
        /// 	<c>true</c> if the specified character is valid; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsValidBase32Character(char c)
        {
            if (c >= 'A' && c <= 'Z')
            {
                return true;
            }
            else if (c >= '1' && c <= '6')
            {
                return true;
            }
            else if (c >= 'a' && c <= 'z')
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
