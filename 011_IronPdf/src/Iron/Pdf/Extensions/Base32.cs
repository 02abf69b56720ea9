/*
 * Converts between byte arrays and text written in an alphabet loaded from StringTank by the
 * static constructor. The constructor also derives a bit mask and a bits-per-character width
 * (shift) from the alphabet length, and builds a character-to-index lookup; both conversions share
 * these. ToBase32String feeds bytes into an int buffer and emits one alphabet character for every
 * shift bits, with optional padding at the end. FromBase32String strips unwanted text, upper-cases
 * the input and rebuilds bytes from the same bit groups. It throws DecodingException for any
 * character that is not in the alphabet.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Converts to and from Base32 text
    /// </summary>
    internal static class Base32
    {
        /// <summary>
        /// Thrown by FromBase32String when a character has no entry in charMap; the message ends
        /// with that character.
        /// </summary>
        public class DecodingException : Exception
        {
            internal DecodingException(string message) : base(message) { }
        }
        /// <summary>
        /// Index-to-character table; charMap is its inverse, and both are filled once in the static
        /// constructor.
        /// </summary>
        private static readonly char[] digits;

        private static readonly int mask;
        private static readonly int shift;
        private static readonly Dictionary<char, int> charMap = new Dictionary<char, int>();

        private const string SEPARATOR = "-";

        static Base32()
        {
            digits = StringTank.Get(164163).ToCharArray();
            // mask and shift only fit the bit packing below when the alphabet length is a power of
            // two: mask is then all ones in the low shift bits, so every index fits in one
            // character.
            mask = digits.Length - MagicNumber.One;
            shift = NumberOfTrailingZeros(digits.Length);
            for (int i = MagicNumber.Zero; i < digits.Length; i++)
            {
                // If the alphabet repeated a character, the later index would overwrite the
                // earlier one here.
                charMap[digits[i]] = i;
            }
        }

        /// <summary>
        /// Finds the lowest set bit by shifting i left in stages and keeping the shifted value
        /// whenever it stays nonzero, lowering n each time; the last line adjusts for the single
        /// remaining bit. A zero input returns a fixed value early, because the staged search would
        /// not end on a set bit.
        /// </summary>
        private static int NumberOfTrailingZeros(int i)
        {
            // HD, Figure 5-14
            if (i == MagicNumber.Zero)
                return MagicNumber.GetInt32(40);

            int y;
            int n = MagicNumber.GetInt32(21);
            y = i << MagicNumber.GetInt32(74);

            if (y != MagicNumber.Zero)
            {
                n -= MagicNumber.GetInt32(74);
                i = y;
            }

            y = i << MagicNumber.GetInt32(78);

            if (y != MagicNumber.Zero)
            {
                n -= MagicNumber.GetInt32(78);
                i = y;
            }

            y = i << MagicNumber.GetInt32(19);

            if (y != MagicNumber.Zero)
            {
                n -= MagicNumber.GetInt32(19);
                i = y;
            }

            y = i << MagicNumber.GetInt32(5);

            if (y != MagicNumber.Zero)
            {
                n -= MagicNumber.GetInt32(5);
                i = y;
            }

            return n - (int)((uint)(i << MagicNumber.One) >> MagicNumber.GetInt32(21));
        }

        public static byte[] FromBase32String(string str)
        {
            // Trimming, removal and upper-casing all happen before lookup, so lower-case input
            // decodes only when the alphabet's upper-case form is in charMap.
            str = str.Trim().Replace(StringTank.Get(163902), "");
            str = Regex.Replace(str, StringTank.Get(163896), "");

            str = str.ToUpper();

            if (str.Length == MagicNumber.Zero)
                return new byte[MagicNumber.Zero];

            // Integer division truncates, so trailing bits that do not fill a whole byte are
            // dropped rather than emitted.
            int numBytes = str.Length * shift / MagicNumber.GetInt32(78);
            byte[] result = new byte[numBytes];

            int buffer = MagicNumber.Zero;
            int next = MagicNumber.Zero;
            int bitsLeft = MagicNumber.Zero;
            foreach (char c in str.ToCharArray())
            {
                if (!charMap.ContainsKey(c))
                {
                    throw new DecodingException(StringTank.Get(163884) + c);
                }
                // The buffer keeps shifting left without being cleared; only its low bits matter,
                // because the cast to byte below keeps just the low 8 bits of the shifted value.
                buffer <<= shift;
                buffer |= charMap[c] & mask;
                bitsLeft += shift;
                if (bitsLeft >= MagicNumber.GetInt32(78))
                {
                    // Writes the oldest complete group of unread bits; bitsLeft counts the bits
                    // not yet written.
                    result[next++] = (byte)(buffer >> (bitsLeft - MagicNumber.GetInt32(78)));
                    bitsLeft -= MagicNumber.GetInt32(78);
                }
            }
            return result;
        }

        public static string ToBase32String(byte[] bytes, bool padOutput = false)
        {
            if (bytes.Length == MagicNumber.Zero)
                return "";

            // Inputs at or above the MagicNumber limit are rejected before the capacity arithmetic
            // runs.
            if (bytes.Length >= MagicNumber.GetInt32(1345))
                throw new ArgumentOutOfRangeException(StringTank.Get(163964));

            // The capacity rounds up (total bits + shift − 1) / shift, so a partial final
            // character still gets room.
            int capacity = (bytes.Length * MagicNumber.GetInt32(78) + shift - MagicNumber.One) / shift;
            StringBuilder sb = new StringBuilder(capacity);

            // The first byte is preloaded, so the loop starts with a full byte of unread bits.
            int buffer = bytes[MagicNumber.Zero];
            int next = MagicNumber.One;
            int bitsLeft = MagicNumber.GetInt32(78);
            while (bitsLeft > MagicNumber.Zero || next < bytes.Length)
            {
                if (bitsLeft < shift)
                {
                    if (next < bytes.Length)
                    {
                        buffer <<= MagicNumber.GetInt32(78);
                        buffer |= bytes[next++] & MagicNumber.GetInt32(331);
                        bitsLeft += MagicNumber.GetInt32(78);
                    }
                    else
                    {
                        // The input is exhausted but fewer than shift bits remain, so zeros are
                        // shifted in; the last character then carries the leftover bits in its
                        // high positions.
                        int pad = shift - bitsLeft;
                        buffer <<= pad;
                        bitsLeft += pad;
                    }
                }
                // Takes the top shift bits of the unread part as the alphabet index.
                int index = mask & (buffer >> (bitsLeft - shift));
                bitsLeft -= shift;
                sb.Append(digits[index]);
            }
            if (padOutput)
            {
                // Computes how many pad characters bring the length up to a multiple of the
                // MagicNumber width; when the length is already a multiple, padding equals that
                // width and the conditional appends zero characters.
                int padding = MagicNumber.GetInt32(78) - sb.Length % MagicNumber.GetInt32(78);
                if (padding > MagicNumber.Zero)
                {
                    sb.Append(new string((char)MagicNumber.GetInt32(147), padding == MagicNumber.GetInt32(78) ? MagicNumber.Zero : padding));
                }
            }
            return sb.ToString();
        }
    }
}
