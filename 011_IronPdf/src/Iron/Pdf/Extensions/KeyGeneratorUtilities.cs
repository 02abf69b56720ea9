/*
 * Converts between byte arrays and strings written in the custom alphabet BASE32_TABLE, packing
 * _base32_bits bits into each character. Field initialisers and then the static constructor fill
 * BITMAP, the reverse map from character to index, and set BASE32_MAXVALUE, the mask applied to
 * each index, before any encode or decode runs. Decoding normalises its input first and then maps
 * characters back to bits; encoding does the reverse, with optional 'X' padding.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    static class KeyGeneratorUtilities
    {
        /// <summary>
        /// A character's position in this array is the value it encodes; BITMAP inverts this
        /// mapping.
        /// </summary>
        private static readonly char[] BASE32_TABLE = "ABCDEFGHJKLMNPQRSTUWYZ123456789".ToCharArray();
        private static readonly int _base32_bits = NumberOfTrailingZeros(BASE32_TABLE.Length);

        private static readonly int BASE32_MAXVALUE;
        private static readonly Dictionary<char, int> BITMAP = new Dictionary<char, int>();

        private const string key_delimiter = "-";

        static KeyGeneratorUtilities()
        {
            BASE32_MAXVALUE = BASE32_TABLE.Length - 1;

            for (var i = 0; i < BASE32_TABLE.Length; i++)
                BITMAP[BASE32_TABLE[i]] = i;
        }

        /// <summary>
        /// Finds the lowest set bit by binary search, shifting left by 16, 8, 4 and then 2, keeping
        /// each shift that leaves bits and lowering count from 31. A last shift by one then checks
        /// the top bit. Tracing 32: count goes to 15, then 7, stays at 7 when the 4-bit shift
        /// empties the value, drops to 5, and the final step subtracts 0, giving 5. Zero returns
        /// 32.
        /// </summary>
        private static int NumberOfTrailingZeros(int value)
        {
            if (value == 0) return 32;

            int shifted;
            var count = 31;

            shifted = value << 16;
            if (shifted != 0)
            {
                count -= 16;
                value = shifted;
            }

            shifted = value << 8;
            if (shifted != 0)
            {
                count -= 8;
                value = shifted;
            }

            shifted = value << 4;
            if (shifted != 0)
            {
                count -= 4;
                value = shifted;
            }

            shifted = value << 2;
            if (shifted != 0)
            {
                count -= 2;
                value = shifted;
            }

            return count - (int)((uint)(value << 1) >> 31);
        }

        public static byte[] Base32Decode(string uid)
        {
            // Delimiters, all whitespace and lower case are removed first, so grouped or
            // lower-case input decodes the same as the bare string.
            uid = uid.Trim().Replace(key_delimiter, "");
            uid = Regex.Replace(uid, @"\s+", "");
            uid = uid.ToUpper();

            // Empty or whitespace-only input returns an empty array instead of failing.
            if (uid.Length == 0) return new byte[0];

            var guidArray = uid.Length;
            // Output length is the total bit count divided by 8, rounded down, so trailing bits
            // that do not fill a whole byte are dropped.
            var decodedArrayLength = guidArray * _base32_bits / 8;
            var decoded = new byte[decodedArrayLength];

            var buffer = 0;
            var decodedIndex = 0;
            var bitsLeft = 0;

            var input = uid.ToCharArray();
            for (var i = 0; i < input.Length; i++)
            {
                var lookup = input[i];

                // Any character outside the table throws, including the 'X' padding that
                // Base32Encode can append.
                if (!BITMAP.ContainsKey(lookup))
                    throw new Base32FormatException("The value provided cannot be parsed due to the presence of an invalid character. Character: " + lookup);

                // Appends the character's bits at the low end of buffer. Once 8 or more bits are
                // pending, the top 8 pending bits become the next byte, and the byte cast discards
                // any older bits above them.
                buffer = buffer << _base32_bits;
                buffer |= BITMAP[lookup] & BASE32_MAXVALUE;
                bitsLeft += _base32_bits;

                if (bitsLeft >= 8)
                {
                    decoded[decodedIndex++] = (byte)(buffer >> (bitsLeft - 8));
                    bitsLeft -= 8;
                }
            }
            return decoded;
        }


        public static string Base32Encode(byte[] uid, bool insertDelimiter = false)
        {
            if (uid.Length == 0) return "";

            if (uid.Length >= 0x7FFFFFC7)
                throw new ArgumentOutOfRangeException("Unexpected length of license key used in conversion.");

            // The total bit count divided by the bits per character, rounded up, is used only as
            // the StringBuilder capacity.
            var numberOfExpectedCharacters = (uid.Length * 8 + _base32_bits - 1) / _base32_bits;
            var retval = new StringBuilder(numberOfExpectedCharacters);

            int buffer = uid[0];
            var next = 1;

            var bitsLeft = 8;

            // Emits one character per pass from the top of the pending bits and loads the next
            // byte whenever fewer than _base32_bits remain. After the last byte, leftover bits are
            // shifted up with zero fill so the final character is complete.
            while (bitsLeft > 0 || next < uid.Length)
            {
                if (bitsLeft < _base32_bits)
                {
                    if (next < uid.Length)
                    {
                        buffer = buffer << 8;
                        buffer = buffer | uid[next++] & 0xff;
                        bitsLeft += 8;
                    }
                    else
                    {
                        var pad = _base32_bits - bitsLeft;
                        buffer = buffer << pad;
                        bitsLeft += pad;
                    }
                }

                var index = BASE32_MAXVALUE & (buffer >> bitsLeft - _base32_bits);
                bitsLeft -= _base32_bits;
                retval.Append(BASE32_TABLE[index]);
            }

            // add padding characters until we have a string at multiple of 8
            if (insertDelimiter)
            {
                // Pads with 'X' up to the next multiple of 8 characters. A length already
                // divisible by 8 gets no padding, because a padding of 8 is turned into 0.
                var padding = 8 - retval.Length % 8;
                if (padding > 0)
                    retval.Append(new string('X', padding == 8 ? 0 : padding));
            }


            return retval.ToString();
        }

        public class Base32FormatException : Exception
        {
            internal Base32FormatException(string message) : base(message)
            {
            }
        }
    }
}
