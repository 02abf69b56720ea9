/*
 * Converts between byte arrays and Base32 text using the RFC 4648 alphabet (A–Z, then 2–7), five
 * bits per character. The static constructor builds the alphabet, a reverse lookup and the bit
 * width once, before either method runs. Decode and Encode both stream bits through an int
 * accumulator: Decode packs 5-bit groups back into bytes, and Encode slices bytes into 5-bit
 * groups. Optional padding uses hyphens, which Decode strips before reading, and unknown
 * characters raise the nested InvalidDataException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Represents a Base32 encoder and decoder following RFC 4648
    /// </summary>
    internal static class Base32
    {
        private static readonly char[] Rfc4648Charset;

        private static readonly int CharsetMaxValue;
        private static readonly int DecodedShift;
        /// <summary>
        /// Maps each alphabet character to its index. Keys are uppercase only, which is why Decode
        /// uppercases its input before lookup.
        /// </summary>
        private static readonly Dictionary<char, int> CharacterValueMap;

        private const string PadCharacter = "-";

        static Base32()
        {
            CharacterValueMap = new Dictionary<char, int>();
            Rfc4648Charset = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567".ToCharArray();
            CharsetMaxValue = Rfc4648Charset.Length - 1;
            // For the 32-character alphabet this yields 5, the bit width that both Decode and
            // Encode use for each character.
            DecodedShift = CalculateShiftMask(Rfc4648Charset.Length);
            for (int i = 0; i < Rfc4648Charset.Length; i++)
                CharacterValueMap[Rfc4648Charset[i]] = i;
        }

        /// <summary>
        /// Counts trailing zero bits by halving: each shift that leaves a nonzero value shows the
        /// lowest set bit is low enough to subtract that many from 31. For a power of two this is
        /// its base-2 log. Trace for 32: the shifts by 16, 8 and 2 stay nonzero, so 31-16-8-2=5,
        /// and the final step subtracts 0.
        /// </summary>
        private static int CalculateShiftMask(int number)
        {
            if (number == 0)
                return 32;

            int zeros = 31;
            int tmp;

            tmp = number << 16;
            if (tmp != 0)
            {
                zeros -= 16;
                number = tmp;
            }
            tmp = number << 8;
            if (tmp != 0)
            {
                zeros -= 8;
                number = tmp;
            }
            tmp = number << 4;
            if (tmp != 0)
            {
                zeros -= 4;
                number = tmp;
            }
            tmp = number << 2;
            if (tmp != 0)
            {
                zeros -= 2;
                number = tmp;
            }

            // The last shift tests bit 30 of the remaining value, settling the final single bit of
            // the count.
            return zeros - (int)((uint)(number << 1) >> 31);
        }

        /// <summary>
        /// Decodes a string of Base32 to the equivalent byte array.
        /// </summary>
        /// <param name="input">A string of Base32 to be decoded</param>
        /// <returns>Array of Bytes that represent the decoded string</returns>
        public static byte[] Decode(string input)
        {
            input = input.Trim().Replace(PadCharacter, "");
            input = Regex.Replace(input, @"[\n\r\s]+", "");
            input = input.ToUpper();

            if (input.Length == 0)
                return new byte[0];

            var inputSize = input.Length;
            // Rounds down, so trailing bits that cannot fill a byte are dropped. For example, "MY"
            // is 10 bits, which gives 1 byte and discards 2 bits.
            var outputSize = inputSize * DecodedShift / 8;
            var output = new byte[outputSize];

            var outputFill = 0;
            var readAccumulator = 0;
            var shiftleft = 0;

            var inputChars = input.ToCharArray();
            for (int i = 0; i < inputChars.Length; i++)
            {
                char c = inputChars[i];
                if (!CharacterValueMap.ContainsKey(c))
                    throw new InvalidDataException("Invalid base32 character: " + c);

                // Appends the character's 5 bits below the pending bits. Older high bits overflow
                // harmlessly because only the lowest pending bits are ever read.
                readAccumulator = readAccumulator << (DecodedShift & 31);
                readAccumulator |= CharacterValueMap[c] & CharsetMaxValue;
                shiftleft += DecodedShift;

                if (shiftleft >= 8)
                {
                    // Emits the top 8 of the pending bits. The byte cast drops any bits above them
                    // that were already emitted.
                    output[outputFill++] = (byte)(readAccumulator >> ((shiftleft - 8) & 31));
                    shiftleft -= 8;
                }
            }

            return output;
        }

        /// <summary>
        /// Encodes a byte array to the equivalent string of Base32.
        /// </summary>
        /// <param name="bitConvert">Array of Bytes to be encoded</param>
        /// <param name="upgrade">Boolean that signifies if output should use RFC3548 style Base32 Padding.</param>
        /// <returns>string that represent the encoded Byte array</returns>
        public static string Encode(byte[] bitConvert, bool upgrade = false)
        {
            if (bitConvert.Length == 0)
                return "";

            // Caps input at 5,242,880 bytes.
            if (bitConvert.Length >= 5242880)
                throw new ArgumentOutOfRangeException("Input Data Size too big.");

            // Rounds up to whole characters, so 1 byte (8 bits) needs 2 characters.
            var outputSize = (bitConvert.Length * 8 + DecodedShift - 1) / DecodedShift;
            var output = new StringBuilder(outputSize);

            // Seeds the accumulator with the first byte, and shiftleft counts its 8 unconsumed low
            // bits.
            var filledChar = (int)bitConvert[0];
            var outputIndex = 1;
            int shiftleft = 8;
            while (shiftleft > 0 || outputIndex < bitConvert.Length)
            {
                if (shiftleft < DecodedShift)
                {
                    if (outputIndex < bitConvert.Length)
                    {
                        //left shift x 8 bits
                        filledChar = filledChar << 8;
                        filledChar |= bitConvert[outputIndex++] & 0xff;
                        shiftleft += 8;
                    }
                    else
                    {
                        //shift to fill the remaining bits
                        int shiftCount = DecodedShift - shiftleft;
                        filledChar = filledChar << (shiftCount & 31);
                        shiftleft += shiftCount;
                    }
                }

                // Reads the top 5 pending bits. Trace for the single byte 0xFF: 255>>3 gives index
                // 31 ('7'), then 3 bits remain and are zero-filled to 11100 (28, '4'), producing
                // "74".
                var index = CharsetMaxValue & (filledChar >> ((shiftleft - DecodedShift) & 31));
                shiftleft -= DecodedShift;
                output.Append(Rfc4648Charset[index]);
            }

            if (upgrade)
            {
                // Pads to a multiple of 8 characters, so "74" becomes "74------". When the length
                // is already a multiple of 8, i is 8 and nothing is appended.
                int i = 8 - (output.Length % 8);
                if (i > 0)
                    output.Append(new string('-', (i == 8) ? 0 : i));
            }
            return output.ToString();
        }

        public class InvalidDataException : Exception
        {
            internal InvalidDataException(String message) : base(message)
            {

            }
        }
    }

}
