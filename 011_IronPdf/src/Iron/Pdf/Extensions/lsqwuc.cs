/*
 * Converts between byte arrays and text over a fixed character alphabet, where each character
 * carries bitsPerChar bits. The static constructor loads the alphabet from lsqwxw.tlaolc and
 * derives mask, bitsPerChar and a reverse lookup table, so both directions share one table and
 * must agree on it. atqofp cleans input text and unpacks it bit by bit into bytes, throwing ldwykg
 * on any character outside the alphabet. atqofq packs bytes into characters and can pad the output
 * length. lsqwuf calls atqofq to render its hashes as text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwuc
    {
        /// <summary>
        /// Characters in value order; the index of a character is the bit value it encodes.
        /// </summary>
        private static readonly char[] alphabet;

        private static readonly int mask;

        private static readonly int bitsPerChar;

        /// <summary>
        /// Reverse lookup from character to its index, used by atqofp both to validate and to
        /// decode.
        /// </summary>
        private static readonly Dictionary<char, int> charValues;

        static lsqwuc()
        {
            charValues = new();
            alphabet = lsqwxw.tlaolc(142108).ToCharArray();
            mask = alphabet.Length - lsqwxx.tlaolf(0);
            // bitsPerChar is the trailing-zero count of the alphabet length, so for a power-of-two
            // length it is that power's exponent; mask and bitsPerChar only describe the same
            // width when the length is a power of two.
            bitsPerChar = NumberOfTrailingZeros(alphabet.Length);
            // If the alphabet held a character twice, the indexer assignment would keep the later
            // index.
            for (int k = lsqwxx.tlaolf(1); k < alphabet.Length;
                k += lsqwxx.tlaolf(0)) charValues[alphabet[k]] = k;
        }

        /// <summary>
        /// Counts by successive left shifts: each shift that leaves a non-zero result keeps the
        /// shifted value and lowers count by that shift amount, and the final top-bit read settles
        /// the last step. Zero has no set bit, so it returns a fixed value early.
        /// </summary>
        private static int NumberOfTrailingZeros(int value)
        {
            if (value == 0) return lsqwxx.tlaolf(48);
            int shifted;
            int count = lsqwxx.tlaolf(120);
            shifted = value << lsqwxx.tlaolf(52);
            if (shifted != 0)
            {
                count -= lsqwxx.tlaolf(52);
                value = shifted;
            }

            shifted = value << lsqwxx.tlaolf(56);
            if (shifted != 0)
            {
                count -= lsqwxx.tlaolf(56);
                value = shifted;
            }

            shifted = value << lsqwxx.tlaolf(37);
            if (shifted != 0)
            {
                count -= lsqwxx.tlaolf(37);
                value = shifted;
            }

            shifted = value << lsqwxx.tlaolf(4);
            if (shifted != 0)
            {
                count -= lsqwxx.tlaolf(4);
                value = shifted;
            }

            // The unsigned cast makes the right shift logical, so the extracted bit is 0 or 1
            // rather than a sign-extended value.
            int topBit = (int)((uint)(value << lsqwxx.tlaolf(0)) >>
                               lsqwxx.tlaolf(120));
            return count - topBit;
        }

        /// <summary>
        /// Normalizes before decoding: trims, strips a fixed substring and regex matches, then
        /// upper-cases so that letter lookups in charValues ignore case.
        /// </summary>
        public static byte[] atqofp(string text)
        {
            text = text.Trim().Replace(lsqwxw.tlaolc(136391), "");
            text = Regex.Replace(text, lsqwxw.tlaolc(136384), "");
            text = text.ToUpper();
            // Input that is empty after cleaning yields a fixed-size array instead of an
            // exception.
            if (text.Length == 0) return new byte[lsqwxx.tlaolf(1)];
            int length = text.Length;
            // Integer division drops bits that do not fill a whole byte, so partial trailing bits
            // from the last character are discarded.
            int byteCount = length * bitsPerChar / lsqwxx.tlaolf(56);
            byte[] result = new byte[byteCount];
            int buffer = lsqwxx.tlaolf(1);
            int byteIndex = lsqwxx.tlaolf(1);
            int bitsInBuffer = lsqwxx.tlaolf(1);
            char[] chars = text.ToCharArray();
            for (int k = lsqwxx.tlaolf(1); k < chars.Length;
                k += lsqwxx.tlaolf(0))
            {
                var c = chars[k];
                // Any character outside the alphabet aborts the whole decode; the message ends
                // with the offending character.
                if (!charValues.ContainsKey(c))
                    throw new ldwykg(lsqwxw.tlaolc(136406) +
                                     c.ToString());

                // buffer is an int, so old bits shift out of the top; only the low byte is kept on
                // output, so this loss does not change results while the pending bits fit in an
                // int.
                buffer = buffer << (bitsPerChar & lsqwxx.tlaolf(120));
                buffer |= charValues[c] & mask;
                bitsInBuffer += bitsPerChar;
                // A byte is emitted only once enough bits are buffered; it takes the oldest
                // pending bits by shifting away the bits still waiting.
                if (bitsInBuffer < lsqwxx.tlaolf(56)) continue;
                result[byteIndex++] =
                    (byte)(buffer >>
                           (bitsInBuffer - lsqwxx.tlaolf(56) &
                            lsqwxx.tlaolf(120)));
                bitsInBuffer -= lsqwxx.tlaolf(56);
            }

            return result;
        }

        /// <summary>
        /// Packs bytes into characters, most significant bits first; with padding, the output
        /// length is rounded up by appending pad characters.
        /// </summary>
        public static string atqofq(byte[] data, bool padding = false)
        {
            if (data.Length == 0) return "";
            // Inputs at or above a size limit from lsqwxx.tlaolf are rejected with
            // ArgumentOutOfRangeException.
            if (data.Length >= lsqwxx.tlaolf(1314))
                throw new ArgumentOutOfRangeException(lsqwxw.tlaolc(136381));

            // Capacity is a rounded-up division of the total bit count by bitsPerChar.
            int capacity = (data.Length * lsqwxx.tlaolf(56) +
                            bitsPerChar - lsqwxx.tlaolf(0)) / bitsPerChar;
            var stringBuilder = new StringBuilder(capacity);
            int buffer = data[lsqwxx.tlaolf(1)];
            int nextByte = lsqwxx.tlaolf(0);
            int bitsLeft = lsqwxx.tlaolf(56);
            // The increment clause emits one character from the top bitsPerChar pending bits and
            // consumes them; the body only refills the buffer when fewer than bitsPerChar bits
            // remain.
            for (; bitsLeft > lsqwxx.tlaolf(1) || nextByte < data.Length;
                stringBuilder.Append(alphabet[
                    mask & buffer >>
                    (bitsLeft - bitsPerChar & lsqwxx.tlaolf(120))])
                , bitsLeft -= bitsPerChar)
            {
                if (bitsLeft >= bitsPerChar) continue;
                if (nextByte < data.Length)
                {
                    // The next byte is masked before it is merged, so sign bits from the int
                    // conversion never enter the buffer.
                    buffer = buffer << lsqwxx.tlaolf(56);
                    buffer = buffer |
                             (data[nextByte] & lsqwxx.tlaolf(331));
                    nextByte += lsqwxx.tlaolf(0);
                    bitsLeft += lsqwxx.tlaolf(56);
                }
                else
                {
                    // After the last byte, the remaining bits are left-shifted with zeros so that
                    // the final character is full width.
                    int missingBits = bitsPerChar - bitsLeft;
                    buffer = buffer << (missingBits & lsqwxx.tlaolf(120));
                    bitsLeft += missingBits;
                }
            }

            if (padding)
            {
                // padCount is the distance from the output length to the next multiple of the
                // group size; an exact multiple gives the full group size, which the conditional
                // replaces with a different count.
                int padCount = lsqwxx.tlaolf(56) -
                               stringBuilder.Length %
                               lsqwxx.tlaolf(56);
                if (padCount > lsqwxx.tlaolf(1))
                    stringBuilder.Append(new string((char)lsqwxx.tlaolf(137),
                        padCount == lsqwxx.tlaolf(56)
                            ? lsqwxx.tlaolf(1)
                            : padCount));
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Thrown by atqofp for characters outside the alphabet; the constructor is internal, so
        /// only this assembly creates it, though callers elsewhere can catch it by type.
        /// </summary>
        public class ldwykg : Exception
        {
            internal ldwykg(string message) : base(message)
            {
            }
        }
    }
}
