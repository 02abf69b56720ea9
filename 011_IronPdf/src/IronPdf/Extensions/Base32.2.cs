using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Produces Base32 encoded output from a standard byte[] and vice versa.
    /// The alphabet is 0-9 followed by A-V; lowercase letters are accepted when decoding.
    /// </summary>
    internal sealed class Base32 : EncodingBase
    {
        /// <summary>
        /// Determines whether every character of the given string belongs to the Base32 character set.
        /// </summary>
        /// <param name="value">The string to check.</param>
        public static bool IsValid(string value)
        {
            if (value == null) { throw new ArgumentNullException("value"); }

            for (int index = 0; index < value.Length; index++)
            {
                if (!IsChar(value[index]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns a string containing the payload of a standard byte array encoded in Base32
        /// </summary>
        /// <param name="bytes">Raw byte input</param>
        /// <returns>Base32 encoded <see cref="System.String"/> of the provided byte[] input</returns>
        public string GetString(byte[] bytes)
        {
            if (bytes == null) { throw new ArgumentNullException("bytes"); }

            StringBuilder stringBuilder = new StringBuilder();
            // Output is produced least significant bits first: each character takes the next 5
            // bits from the low end of the current byte upward, and numberOfBits tracks where that
            // group ends.
            int numberOfBits = 5; // position of the upper end of the next 5-bit group within the current byte
            int inputArrayLowTall = 0;
            byte charIn;

            while (inputArrayLowTall < bytes.Length)
            {
                if (numberOfBits > 8)
                {
                    // The group straddles two bytes, so this takes the remaining high bits of the
                    // current byte and the following lines add low bits of the next byte above
                    // them.
                    charIn = (byte)(bytes[inputArrayLowTall++] >> (numberOfBits - 5));
                    // On the last byte there is no next byte, so the final character carries only
                    // the leftover high bits, with zeros above.
                    if (inputArrayLowTall != bytes.Length)
                    {
                        // The inner byte cast drops bits shifted past bit 7 before the right
                        // shift, so only the needed low bits of the next byte land in positions
                        // above charIn.
                        charIn = (byte)((byte)(bytes[inputArrayLowTall] << (16 - numberOfBits)) >> 3 | charIn);
                    }
                    numberOfBits -= 3;
                }
                else if (numberOfBits == 8)
                {
                    // The group ends exactly at the top of this byte, so the byte is consumed and
                    // the next group starts at bit 0 of the following byte.
                    charIn = (byte)(bytes[inputArrayLowTall++] >> 3);
                    numberOfBits -= 3;
                }
                else
                {
                    // Shifting left then right by 3 inside a byte keeps bits 0..numberOfBits-1
                    // only; for example with numberOfBits 5 the low 5 bits of the byte remain.
                    charIn = (byte)((byte)(bytes[inputArrayLowTall] << (8 - numberOfBits)) >> 3);
                    numberOfBits += 5;
                }
                stringBuilder.Append(Decode(charIn));
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns a standard byte[] of a payload out of provided Base32 encoded string
        /// </summary>
        /// <param name="u">Base32 encoded string input, 5 bits per character</param>
        /// <returns>Raw bytes decoded from the provided <see cref="System.String"/>.</returns>
        public byte[] GetBytes(string u)
        {
            if (u == null) { throw new ArgumentNullException("u"); }
            // Leftover bits that do not fill a whole byte are dropped; for example 3 characters
            // give 15 bits and so 1 byte, and 1 character gives 0 bytes.
            int arrayLen = (u.Length * 5) / 8;
            byte[] bytes = new byte[arrayLen];

            switch (u.Length)
            {
                // Zero and one character both give an empty array, so these cases write nothing
                // into it.
                case 0:
                    break;
                // bytes has length 0 here, so this assignment throws IndexOutOfRangeException.
                case 1:
                    bytes[0] = (byte)Encode(u[0]);
                    break;
                case 2:
                    // The second character supplies the bits above bit 5; bits beyond 8 are lost
                    // to the byte cast.
                    bytes[0] = (byte)(Encode(u[0]) | Encode(u[1]) << 5);
                    break;
                default:
                    {
                        // Any character outside the alphabet makes Encode throw ArgumentException
                        // rather than returning a partial result.
                        int reductionsBits = Encode(u[0]) | Encode(u[1]) << 5; /* bits not yet written to the output */
                        int reducedBitCount = 10; /* number of valid bits held in reductionsBits */
                        int charCounter = 2; /* index into the string from which we must draw bits */
                        for (int byteCounter = 0; byteCounter < bytes.Length; byteCounter++)
                        {
                            bytes[byteCounter] = (byte)reductionsBits;
                            reductionsBits >>= 8;
                            reducedBitCount -= 8;
                            // Refill until at least 8 bits are held or the input runs out; the
                            // 5-bit values are placed above the held bits, matching the low-first
                            // order used by GetString.
                            while (reducedBitCount < 8 && charCounter < u.Length)
                            {
                                reductionsBits |= Encode(u[charCounter++]) << reducedBitCount;
                                reducedBitCount += 5;
                            }
                        }
                        break;
                    }
            }
            return bytes;
        }

        /// <summary>
        /// Determines whether the specified char is a valid member of the Base32 character set.
        /// </summary>
        /// <param name="char">A character to be compared against the Base32 set of characters.</param>
        public bool IsValid(char @char)
        {
            return IsChar(@char);
        }

        /// <summary>
        /// Maps a Base32 character to its 5-bit value.
        /// </summary>
        private static int Encode(char chin)
        {
            if (chin >= '0' && chin <= '9')
            {
                return chin - '0';
            }
            if (chin >= 'A' && chin <= 'V')
            {
                return chin - 'A' + 10;
            }
            if (chin >= 'a' && chin <= 'v')
            {
                return chin - 'a' + 10;
            }
            // Any character outside 0-9, A-V and a-v is rejected.
            throw new ArgumentException("Bad encoding");
        }

        /// <summary>
        /// Maps a 5-bit value to its Base32 character.
        /// </summary>
        private static char Decode(byte bvin)
        {
            if (bvin < 10)
            {
                return (char)(bvin + '0');
            }
            if (bvin < 32)
            {
                return (char)(bvin - 10 + 'A');
            }
            // Only 5-bit values (0..31) have a character.
            throw new ArgumentException("Bad bits to decode");
        }

        /// <summary>
        /// Determines whether <paramref name="local"/> belongs to the Base32 character set.
        /// </summary>
        private static bool IsChar(char local)
        {
            if (local >= '0' && local <= '9')
            {
                return true;
            }
            if (local >= 'A' && local <= 'V')
            {
                return true;
            }
            if (local >= 'a' && local <= 'v')
            {
                return true;
            }
            return false;
        }
    }
}
