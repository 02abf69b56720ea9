/*
 * Converts between byte arrays and text in an alphabet whose length is a power of two, with each
 * character carrying `shift` bits. The static constructor loads the alphabet, derives `mask` and
 * `shift` from its length and fills `charMap` for reverse lookup, and both `Decode` and `Encode`
 * rely on those three values. `Decode` strips and uppercases its input, accumulates `shift` bits
 * per character and emits whole bytes. `Encode` reverses this, zero-filling the last character and
 * optionally padding the output to a multiple of eight characters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal static partial class LicenseKeyValidator
    {
        internal static class Base32
        {
            private static readonly char[] alphabet;
            /// <summary>
            /// `alphabet.Length - 1` selects the low `shift` bits only when the length is a power
            /// of two.
            /// </summary>
            private static readonly int mask;
            /// <summary>
            /// Number of bits per character, equal to log2 of the alphabet length.
            /// </summary>
            private static readonly int shift;
            /// <summary>
            /// Maps each alphabet character to its index; if a character appeared twice, the later
            /// index would win.
            /// </summary>
            private static Dictionary<char, int> charMap;
            private const string Separator = "-";

            static Base32()
            {
                charMap = new Dictionary<char, int>();
                alphabet = mumfwt.eyypbu("", 57976).ToCharArray();
                mask = alphabet.Length - 1;
                shift = NumberOfTrailingZeros(alphabet.Length);
                for (int i = 0; i < alphabet.Length; i++)
                {
                    charMap[alphabet[i]] = i;
                }
            }

            /// <summary>
            /// Counts the low zero bits by binary search: each step shifts left by 16, 8, 4 and
            /// then 2 and keeps the shifted value when it is non-zero. For example, 32 keeps the
            /// 16-bit and 2-bit steps (count 31 → 15 → 7 → 5), and the last bit test subtracts 0,
            /// giving 5.
            /// </summary>
            private static int NumberOfTrailingZeros(int value)
            {
                if (value == 0)
                    return 32;

                int count = 31;
                int shifted = value << 16;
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
                // The final test looks at the one bit still undecided and subtracts 1 if it is
                // set.
                return count - (int)((uint)(value << 1) >> 31);
            }

            internal static byte[] Decode(string encoded)
            {
                // Each removal runs before uppercasing, so the `charMap` lookups below only ever
                // see upper-case characters.
                encoded = encoded.Trim().Replace(mumfwt.eyypbu("", 59319), "");
                encoded = Regex.Replace(encoded, mumfwt.eyypbu("", 61784), "");
                encoded = encoded.ToUpper();
                if (encoded.Length == 0)
                    return new byte[0];

                // Any leftover bits that do not fill a byte are dropped. With `shift` 5, eight
                // characters give 40 bits and 5 bytes, and seven characters give 35 bits and 4
                // bytes, with 3 bits discarded.
                byte[] result = new byte[encoded.Length * shift / 8];
                int buffer = 0;
                int next = 0;
                int bitsLeft = 0;
                char[] chars = encoded.ToCharArray();
                for (int i = 0; i < chars.Length; i++)
                {
                    char c = chars[i];
                    if (!charMap.ContainsKey(c))
                        throw new Base32DecodingException(string.Concat(mumfwt.eyypbu("", 61913), c.ToString()));

                    // Older bits overflow off the top of the int, which does no harm because only
                    // the `bitsLeft` low bits are ever read and `bitsLeft` stays below 8 plus
                    // `shift`.
                    buffer <<= shift;
                    buffer |= charMap[c] & mask;
                    bitsLeft += shift;
                    if (bitsLeft >= 8)
                    {
                        // Takes the eight oldest pending bits as the next byte.
                        result[next++] = (byte)(buffer >> (bitsLeft - 8));
                        bitsLeft -= 8;
                    }
                }
                return result;
            }

            internal static string Encode(byte[] data, bool padOutput = false)
            {
                // Empty input returns an empty string; input at or above the size limit throws
                // before any work.
                if (data.Length == 0)
                    return "";
                if (data.Length >= mumfwq.eyypbk(1337))
                    throw new ArgumentOutOfRangeException(mumfwt.eyypbu("", 63718));

                // Capacity is the number of bits divided by `shift`, rounded up: one byte with
                // `shift` 5 gives (8 + 4) / 5 = 2.
                StringBuilder result = new StringBuilder((data.Length * 8 + shift - 1) / shift);
                int buffer = data[0];
                int next = 1;
                int bitsLeft = 8;
                while (bitsLeft > 0 || next < data.Length)
                {
                    // When fewer than `shift` bits are pending, the next byte is pulled in. If no
                    // bytes remain, zero bits fill out the last character: one byte with `shift` 5
                    // yields 5 bits, then 3 bits plus 2 zero bits.
                    if (bitsLeft < shift)
                    {
                        if (next < data.Length)
                        {
                            buffer <<= 8;
                            buffer |= data[next++] & mumfwq.eyypbk(28);
                            bitsLeft += 8;
                        }
                        else
                        {
                            int pad = shift - bitsLeft;
                            buffer <<= pad;
                            bitsLeft += pad;
                        }
                    }
                    // Reads the top `shift` pending bits as the alphabet index.
                    int index = mask & (buffer >> (bitsLeft - shift));
                    bitsLeft -= shift;
                    result.Append(alphabet[index]);
                }

                if (padOutput)
                {
                    // A result of 2 characters gets 6 padding characters; a length that is already
                    // a multiple of 8 gives `padding` 8, which is turned into 0.
                    int padding = 8 - result.Length % 8;
                    if (padding > 0)
                        result.Append(new string((char)mumfwq.eyypbk(108), padding == 8 ? 0 : padding));
                }
                return result.ToString();
            }

            /// <summary>
            /// Thrown when a Base32 string contains a character outside the alphabet.
            /// </summary>
            private class Base32DecodingException : Exception
            {
                internal Base32DecodingException(string message) : base(message) { }
            }
        }
    }
}
