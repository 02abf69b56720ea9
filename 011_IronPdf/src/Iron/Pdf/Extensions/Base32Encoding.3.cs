/*
 * Converts between byte arrays and a text form in which each character carries a fixed number of
 * bits. The alphabet comes from uticfv.mwxvrc, and the static constructor derives from its length
 * the bits per character, a mask and a reverse lookup. Encode streams bits from the front of the
 * array through an int buffer and emits one alphabet character per group. Decode cleans its input,
 * maps each character back through CharLookup and regroups the bits into bytes. Mask and
 * BitsPerChar only agree on the group size when the alphabet length is a power of two.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// This class provides common encode/decode methods for Base32. Note that this particular implementation
    /// only adds padding when asked to, which is perfectly fine for our desired purposes which
    /// is to provide a simple identifier that can be easily typed.
    /// </summary>
    internal static class Base32Encoding
    {
        #region Helpers / Statics
        private static readonly char[] Alphabet;
        private static readonly int Mask;
        private static readonly int BitsPerChar;
        private static readonly System.Collections.Generic.Dictionary<char, int> CharLookup;
        const string Separator = "-";

        static Base32Encoding()
        {
            CharLookup = new System.Collections.Generic.Dictionary<char, int>();
            Alphabet = uticfv.mwxvrc(175151).ToCharArray();
            // For an alphabet length of 2^k, subtracting one gives k low one-bits, so Mask keeps
            // exactly one character's value.
            Mask = Alphabet.Length - 1;

            // The trailing zero count of a power of two is its base-2 logarithm, so this is the
            // number of bits each character encodes.
            BitsPerChar = NumberOfTrailingZeros(Alphabet.Length);

            //Create the reverse lookup dictionary
            for(var i = 0; i < Alphabet.Length; i++)
                CharLookup[Alphabet[i]] = i;
        }

        /// <summary>
        /// Counts the trailing zero bits of the value, which equals Log2 when the value is a power of two.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static int NumberOfTrailingZeros(int value)
        {
            // Zero has no set bit, so it gets a fixed result instead of going through the search
            // below.
            if (value == 0)
                return uticfw.mwxvrf(52);

            // Binary search for the lowest set bit: each step shifts left and, if bits survive,
            // subtracts that shift from n and keeps the shifted value; the last line accounts for
            // the final remaining bit.
            var n = uticfw.mwxvrf(126);

            var y = value << uticfw.mwxvrf(54);
            if (y != 0) { n -= uticfw.mwxvrf(54); value = y; }
            y = value << uticfw.mwxvrf(20);
            if (y != 0) { n -= uticfw.mwxvrf(20); value = y; }
            y = value << uticfw.mwxvrf(19);
            if (y != 0) { n -= uticfw.mwxvrf(19); value = y; }
            y = value << uticfw.mwxvrf(4);
            if (y != 0) { n -= uticfw.mwxvrf(4); value = y; }

            return n - (int)((uint)(value << 1) >> uticfw.mwxvrf(126));
        }
        #endregion

        public static byte[] Decode(string input)
        {
            // The input is trimmed and stripped of a separator string, then of anything matching a
            // pattern, then uppercased, so only the uppercase forms of characters are looked up.
            input = input.Trim().Replace(uticfv.mwxvrc(175186), "");
            input = Regex.Replace(input, uticfv.mwxvrc(175266), "");
            input = input.ToUpper();

            // Input that is empty after cleanup yields an empty array rather than an exception.
            if (input.Length == 0)
                return new byte[0];

            // Integer division rounds down, so leftover bits that do not fill a whole byte, such
            // as the zero bits Encode adds at the end, are dropped.
            var outputLength = input.Length * BitsPerChar / uticfw.mwxvrf(20);
            var output = new byte[outputLength];

            var buffer = 0;
            var next = 0;
            var bitsInBuffer = 0;

            foreach (var c in input)
            {
                // Any character left after cleanup that is not in the alphabet throws
                // DecodingException with that character appended to the message.
                if (!CharLookup.ContainsKey(c))
                    throw new DecodingException(uticfv.mwxvrc(175280) + c);

                buffer <<= BitsPerChar;
                buffer |= CharLookup[c] & Mask;
                bitsInBuffer += BitsPerChar;

                // Once a full byte's worth of bits has accumulated, the oldest ones are shifted
                // down and written out. Older bits still in the buffer are cut off by the byte
                // cast, so the buffer is never cleared.
                if (bitsInBuffer >= uticfw.mwxvrf(20))
                {
                    output[next++] = (byte)(buffer >> (bitsInBuffer - uticfw.mwxvrf(20)));
                    bitsInBuffer -= uticfw.mwxvrf(20);
                }
            }

            return output;
        }

        public static string Encode(byte[] data, bool padOutput = false)
        {
            if (data.Length == 0)
                return "";

            // Inputs at or above a length limit are rejected before any work is done.
            if (data.Length >= uticfw.mwxvrf(1277))
                throw new System.ArgumentOutOfRangeException(uticfv.mwxvrc(175242));

            // Ceiling division of the total bit count by BitsPerChar gives the exact character
            // count, which is used as the builder's capacity.
            var outputLength = (data.Length * uticfw.mwxvrf(20) + BitsPerChar - 1) / BitsPerChar;
            var result = new StringBuilder(outputLength);

            // The buffer starts with the first byte, and the loop runs until every byte has been
            // loaded and every buffered bit consumed.
            var buffer = (int)data[0];
            var next = 1;
            var bitsLeft = uticfw.mwxvrf(20);

            while (bitsLeft > 0 || next < data.Length)
            {
                // More bits are pulled in only when fewer remain than one character needs.
                if (bitsLeft < BitsPerChar)
                {
                    if (next < data.Length)
                    {
                        buffer <<= uticfw.mwxvrf(20);
                        buffer |= data[next++] & uticfw.mwxvrf(50);
                        bitsLeft += uticfw.mwxvrf(20);
                    }
                    else
                    {
                        // After the last byte, the remaining bits are shifted left and zero-filled
                        // on the right, so the final character holds them in its high part.
                        var pad = BitsPerChar - bitsLeft;
                        buffer <<= pad;
                        bitsLeft += pad;
                    }
                }

                // The top BitsPerChar of the unconsumed bits select the next character.
                var index = Mask & (buffer >> (bitsLeft - BitsPerChar));
                bitsLeft -= BitsPerChar;
                result.Append(Alphabet[index]);
            }

            if (padOutput)
            {
                // The padding length is the distance to the next multiple of a fixed length. When
                // the result is already a multiple, that distance equals the full length and the
                // conditional turns it into zero characters.
                var padding = uticfw.mwxvrf(20) - result.Length % uticfw.mwxvrf(20);
                if (padding > 0)
                    result.Append(new string((char)uticfw.mwxvrf(136), padding == uticfw.mwxvrf(20) ? 0 : padding));
            }

            return result.ToString();
        }

        /// <summary>
        /// Thrown by Decode for a character outside the alphabet. Its constructor is internal, so
        /// only this assembly creates it.
        /// </summary>
        public class DecodingException : System.Exception
        {
            internal DecodingException(string message)
                : base(message)
            {
            }

        }
    }
}
