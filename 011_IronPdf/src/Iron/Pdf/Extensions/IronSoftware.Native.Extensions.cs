/*
 * Converts between byte arrays and text over a fixed character alphabet, packing a fixed number of
 * bits into each character in the manner of a base-N encoding. The static constructor builds a
 * character-to-index map, a mask and the bits-per-character width from the alphabet length, and
 * both Encode and Decode depend on these values. Encode walks the input as a bit stream, refilling
 * a buffer one byte at a time and emitting one alphabet character per group of bits. Decode
 * removes a fixed substring and whatever a regular expression matches, uppercases the rest, and
 * looks up each character, flushing a byte whenever enough bits have gathered.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace Iron.Pdf.Extensions
{
    internal static class KeyEncoding
    {
        #region Fields
        /// <summary>
        /// The characters used as digits; their count sets mask and bitsPerChar, so changing this
        /// changes every encoded value and how existing encoded text decodes.
        /// </summary>
        static readonly char[] alphabet = hsuigw.kkdmsv(90388).ToCharArray();
        static readonly int mask;
        static readonly int bitsPerChar;
        /// <summary>
        /// Reverse lookup from character to its position in alphabet, filled once by the static
        /// constructor and used by Decode to reject characters outside the alphabet.
        /// </summary>
        static readonly System.Collections.Generic.Dictionary<char, int> charIndices = new System.Collections.Generic.Dictionary<char, int>();
        const string separator = "-";
        #endregion
        #region Constructors
        /// <summary>
        /// Runs before the first use of the class; if alphabet holds a character twice, the indexer
        /// overwrites and the later position wins.
        /// </summary>
        static KeyEncoding()
        {
            for (int i = hsuigx.kkdmsy(1); i < alphabet.Length; i += hsuigx.kkdmsy(0))
                charIndices[alphabet[i]] = i;
            mask = alphabet.Length - hsuigx.kkdmsy(0);
            bitsPerChar = log2(alphabet.Length);
        }
        #endregion
        #region Methods
        /// <summary>
        /// Computes an integer logarithm by trying successively smaller left shifts, keeping each
        /// that leaves a nonzero value and subtracting its size from a starting count, then
        /// correcting by the top bit; zero input returns a separate constant.
        /// </summary>
        static int log2(int x)
        {
            if (x == 0) return hsuigx.kkdmsy(33);
            int n;
            int log = hsuigx.kkdmsy(100);
            if ((n = x << hsuigx.kkdmsy(35)) != 0) { log -= hsuigx.kkdmsy(35); x = n; }
            if ((n = x << hsuigx.kkdmsy(18)) != 0) { log -= hsuigx.kkdmsy(18); x = n; }
            if ((n = x << hsuigx.kkdmsy(8)) != 0) { log -= hsuigx.kkdmsy(8); x = n; }
            if ((n = x << hsuigx.kkdmsy(5)) != 0) { log -= hsuigx.kkdmsy(5); x = n; }
            return log - (int)((uint)(x << hsuigx.kkdmsy(0)) >> hsuigx.kkdmsy(100));
        }
        public static byte[] Decode(string text)
        {
            text = text.Trim().Replace(hsuigw.kkdmsv(90560), "");
            text = System.Text.RegularExpressions.Regex.Replace(text, hsuigw.kkdmsv(90587), "");
            // Transform lowercase to uppercase prior to decoding.
            text = text.ToUpper();
            // handle the simple case
            if (text.Length == 0) return new byte[hsuigx.kkdmsy(1)];
            // The expected output length of the decoding of the text parameter.
            int textLength = text.Length;
            // Output size is the character count times bitsPerChar divided by the byte width,
            // rounded down, so trailing bits that do not fill a whole byte are dropped.
            int ret = textLength * bitsPerChar / hsuigx.kkdmsy(18);
            byte[] returnArray = new byte[ret];
            int index = hsuigx.kkdmsy(1);
            // only when a total of 8 bits have accumulated will the buffer
            // be added to the output array.
            int bitsCount = hsuigx.kkdmsy(1);
            // returnArray loop counter
            int nextByte = hsuigx.kkdmsy(1);
            char[] textCharArray = text.ToCharArray();
            for (int i = hsuigx.kkdmsy(1); i < textCharArray.Length; i += hsuigx.kkdmsy(0))
            {
                // get the character from the index
                char character = textCharArray[i];
                // Any character outside the alphabet after uppercasing aborts the whole decode
                // with ToBytesInvalidByteException naming that character.
                if (!charIndices.ContainsKey(character))
                    throw new ToBytesInvalidByteException(hsuigw.kkdmsv(93035) + character.ToString());
                // Shifts the accumulator left by one character's width and ORs in the new index,
                // so earlier characters occupy the higher bits.
                bitsCount = bitsCount << (bitsPerChar & hsuigx.kkdmsy(100));
                bitsCount |= charIndices[character] & mask;
                index += bitsPerChar;
                // Once the pending bit count reaches a byte, the top byte of the pending bits is
                // written and those bits are consumed; the byte cast discards higher bits still
                // left in the accumulator.
                if (index >= hsuigx.kkdmsy(18))
                {
                    returnArray[nextByte++] = (byte)(bitsCount >> (index - hsuigx.kkdmsy(18) & hsuigx.kkdmsy(100)));
                    index -= hsuigx.kkdmsy(18);
                }
            }
            return returnArray;
        }
        public static string Encode(byte[] data, bool padding = false)
        {
            // Empty input returns a fixed string, and input at or above a size limit throws
            // ArgumentOutOfRangeException before any work is done.
            if (data.Length == 0)
                return hsuigw.kkdmsv(93048);
            if (data.Length >= hsuigx.kkdmsy(1257))
                throw new System.ArgumentOutOfRangeException(hsuigw.kkdmsv(93044));
            // Used only as the StringBuilder's starting capacity; the loop below decides the real
            // output length.
            int length = (data.Length * hsuigx.kkdmsy(18) + bitsPerChar - hsuigx.kkdmsy(0)) / bitsPerChar;
            StringBuilder ret = new StringBuilder(length);
            int nextByte = data[hsuigx.kkdmsy(1)];
            int bytePos = hsuigx.kkdmsy(0);
            int bitsLeft = hsuigx.kkdmsy(18);
            while (bitsLeft > hsuigx.kkdmsy(1) || bytePos < data.Length)
            {
                // When fewer bits remain than one character needs, the next input byte is appended
                // below the pending bits; after the last byte, zero bits are shifted in so the
                // final character is completed.
                if (bitsLeft < bitsPerChar)
                {
                    if (bytePos < data.Length)
                    {
                        nextByte = nextByte << hsuigx.kkdmsy(18);
                        nextByte |= data[bytePos++] & hsuigx.kkdmsy(31);
                        bitsLeft += hsuigx.kkdmsy(18);
                    }
                    else
                    {
                        int pad = bitsPerChar - bitsLeft;
                        nextByte = nextByte << (pad & hsuigx.kkdmsy(100));
                        bitsLeft += pad;
                    }
                }
                // Takes the highest bitsPerChar pending bits as the alphabet index.
                int index = mask & (nextByte >> (bitsLeft - bitsPerChar & hsuigx.kkdmsy(100)));
                bitsLeft -= bitsPerChar;
                ret.Append(alphabet[index]);
            }
            // With padding, a fill character is appended so the output length reaches a multiple
            // of the same constant used as the byte width.
            if (padding)
            {
                int charsLeft = hsuigx.kkdmsy(18) - (ret.Length % hsuigx.kkdmsy(18));
                if (charsLeft > hsuigx.kkdmsy(1))
                    ret.Append(new string(((char)hsuigx.kkdmsy(120)), charsLeft == hsuigx.kkdmsy(18) ? hsuigx.kkdmsy(1) : charsLeft));
            }
            return ret.ToString();
        }
        #endregion
        public class ToBytesInvalidByteException : System.Exception { internal ToBytesInvalidByteException(string message) : base(message) { } }
    }
}
