/*
 * Converts between bytes and Base32 text using the 32-character alphabet set up in the static
 * constructor, at 5 bits per character. vwoenv strips separators and other non-alphanumerics,
 * upper-cases the input and decodes it. vwoenw encodes bytes, optionally padding the result with
 * '='. Characters outside the alphabet raise the nested lreamv exception.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Base32 encoding and decoding using the RFC 4648 alphabet.
    /// </summary>
    internal static class rhrviq
    {
        private static readonly char[] Alphabet;
        private static readonly int Mask;
        private static readonly int BitsPerChar;
        private static readonly Dictionary<char, int> CharValues;
        private const string Separator = "-";

        static rhrviq()
        {
            CharValues = new Dictionary<char, int>();
            Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567".ToCharArray();
            // 32 - 1 = 31, so masking keeps the low five bits.
            Mask = Alphabet.Length - 1;
            // For 32 (binary 100000) the count is 5, which becomes the number of bits per
            // character.
            BitsPerChar = CountTrailingZeros(Alphabet.Length);

            for (int i = 0; i < Alphabet.Length; i++)
                CharValues[Alphabet[i]] = i;
        }

        /// <summary>
        /// Finds the lowest set bit by shifting left in halving steps: a non-zero result means that
        /// bit lies within that many low bits. Tracing 32: result goes 31→15→7, the &lt;&lt;4 step
        /// overflows to zero and is skipped, &lt;&lt;2 gives 5, and the last bit adds nothing.
        /// </summary>
        private static int CountTrailingZeros(int value)
        {
            if (value == 0)
                return 32;

            int result = 31;
            var tmp = value << 16;
            if (tmp != 0)
            {
                result -= 16;
                value = tmp;
            }
            tmp = value << 8;
            if (tmp != 0)
            {
                result -= 8;
                value = tmp;
            }
            tmp = value << 4;
            if (tmp != 0)
            {
                result -= 4;
                value = tmp;
            }
            tmp = value << 2;
            if (tmp != 0)
            {
                result -= 2;
                value = tmp;
            }
            return result - (int)((uint)(value << 1) >> 31);
        }

        public static byte[] vwoenv(string input)
        {
            // Dashes are removed, then any other non-alphanumeric such as '=' padding or spaces,
            // so padded input still decodes.
            input = input.Trim().Replace(Separator, "");
            input = Regex.Replace(input, "[^A-Za-z0-9]", "");
            input = input.ToUpperInvariant();

            if (input.Length == 0)
                return new byte[0];

            var length = input.Length;
            // Rounds down to whole bytes: 8 chars × 5 = 40 bits gives 5 bytes, while 7 chars give
            // 35 bits, so 4 bytes with 3 bits dropped.
            var outputSize = (length * BitsPerChar / 8);
            byte[] result = new byte[outputSize];
            int tmp = 0;
            int j = 0;
            int num_bits = 0;
            var chars = input.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                char c = chars[i];
                // Digits 0, 1, 8 and 9 pass the regex but are not in the alphabet, so they raise
                // lreamv.
                if (!CharValues.ContainsKey(c))
                    throw new lreamv($"Input is not valid Base32. Char value is: {c}");
                tmp <<= BitsPerChar;
                tmp |= (CharValues[c] & Mask);
                num_bits += BitsPerChar;
                if (num_bits >= 8)
                {
                    // Emits the top 8 of the pending bits; older bits stay in tmp but are cut off
                    // by the & 0xFF.
                    result[j++] = (byte)(tmp >> (num_bits - 8) & 0xFF);
                    num_bits -= 8;
                }
            }

            return result;
        }

        public static string vwoenw(byte[] data, bool addPadding = false)
        {
            if (data.Length == 0)
                return string.Empty;

            if (data.Length >= 0x4FB)
                throw new System.ArgumentOutOfRangeException("Buffer too large. Unsupported binary numbers and help for rollover.");
            // Rounds bits up to whole characters: 3 bytes = 24 bits gives 5 characters.
            int resultStringSize = (data.Length * 8 + BitsPerChar - 1) / BitsPerChar;
            StringBuilder result = new StringBuilder(resultStringSize);
            int next = data[0];
            int j = 1;
            int num_bits = 8;
            while (num_bits > 0 || j < data.Length)
            {
                if (num_bits < BitsPerChar)
                {
                    if (j < data.Length)
                    {
                        next <<= 8;
                        next |= (data[j++] & 0xFF);
                        num_bits += 8;
                    }
                    else
                    {
                        // The last group is filled with zero bits; for example, 3 bytes leave 4
                        // bits, which get 1 zero bit.
                        int pad = BitsPerChar - num_bits;
                        next <<= pad;
                        num_bits += pad;
                    }
                }
                int index = Mask & (next >> (num_bits - BitsPerChar));
                num_bits -= BitsPerChar;
                result.Append(Alphabet[index]);
            }
            if (addPadding)
            {
                // Pads the output to a multiple of 8 characters: 5 characters get 3 '='. A length
                // already a multiple of 8 yields 8, which is mapped to no padding.
                int padding_length = 8 - result.Length % 8;
                if (padding_length > 0)
                    result.Append(new string('=', padding_length == 8 ? 0 : padding_length));
            }

            return result.ToString();
        }

        /// <summary>
        /// Thrown by vwoenv when a character is outside the alphabet.
        /// </summary>
        public class lreamv : System.Exception
        {
            internal lreamv(string message) : base(message) { }
        }
    }
}
