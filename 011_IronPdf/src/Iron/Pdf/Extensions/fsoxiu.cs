/*
 * Encodes bytes as text and decodes them back using a 32-symbol alphabet (digits and letters
 * without I, L, O, U), at 5 bits per symbol, most significant bits first. The static constructor
 * derives the mask and bit width from the alphabet length and builds the reverse lookup.
 * FromBase32 normalizes its input, then shifts symbols into a buffer and emits a byte whenever 8
 * bits have built up. ToBase32 does the reverse and zero-fills the last symbol.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    internal static class fsoxiu
    {
        private static readonly char[] Symbols;
        private static readonly int EncodingMask;
        private static readonly int EncodingBits;
        private static readonly Dictionary<char, int> Decoding = new Dictionary<char, int>();

        private const string Hyphen = "-";

        static fsoxiu ()
        {
            Symbols = "0123456789ABCDEFGHJKMNPQRSTVWXYZ".ToCharArray();

            EncodingMask = Symbols.Length - 1;
            // The helper returns the count of trailing zero bits. For the power of two 32, the
            // shifts by 16, 8 and 2 succeed, count falls from 31 to 5, and the final term adds 0,
            // giving 5.
            EncodingBits = IndexOfMostSignificantBit (Symbols.Length);

            for (int i = 0; i < Symbols.Length; i++)
            {
                Decoding [Symbols [i]] = i;
            }
        }

        private static int IndexOfMostSignificantBit (int number)
        {
        if (number == 0) return 32;
        int count = 31;
        if ((number << 16) != 0) { count -= 16; number <<= 16; }
        if ((number <<  8) != 0) { count -=  8; number <<=  8; }
        if ((number <<  4) != 0) { count -=  4; number <<=  4; }
        if ((number <<  2) != 0) { count -=  2; number <<=  2; }
        return count - (int)((uint)(number << 1) >> 31);
        }
        public static byte [] FromBase32 (string encoded)
        {
            encoded = encoded.Trim ().Replace (Hyphen, "");
            // Hyphens and any other non-alphanumeric characters are dropped before case folding,
            // so grouping separators in the input are ignored.
            encoded = System.Text.RegularExpressions.Regex.Replace (encoded, "[^0-9a-zA-Z]", "");
            encoded = encoded.ToUpper ();
            if (encoded.Length == 0)
            {
                return new byte [0];
            }

            int encodedBitLength = encoded.Length * EncodingBits;
            // The output length rounds down, so bits left over from the last symbol are discarded.
            // For example, 8 symbols give 40 bits and 5 bytes, while 7 symbols give 35 bits and 4
            // bytes, with 3 bits dropped.
            int outLength = encodedBitLength / 8;
            byte [] result = new byte [outLength];
            int buffer = 0;
            int next = 0;
            int bitsLeft = 0;

            foreach (char c in encoded.ToCharArray ())
            {
                // Letters outside the alphabet, such as I, L, O or U, can survive the filter, and
                // they end decoding with Crockford32Exception.
                if (!Decoding.ContainsKey (c))
                {
                    throw new Crockford32Exception ("Invalid character: " + c.ToString ());
                }

                buffer = buffer << EncodingBits;
                buffer |= Decoding [c] & EncodingMask;
                bitsLeft += EncodingBits;

                if (bitsLeft >= 8)
                {
                    // The 8 bits just above the bitsLeft-8 lowest pending bits form the next byte.
                    // Older bits stay in buffer but are masked away.
                    result [next++] = (byte) (buffer >> bitsLeft - 8 & 0xff);
                    bitsLeft -= 8;
                }
            }

            return result;
        }

        public static string ToBase32 (byte [] binary, bool padding = false)
        {
            if (binary.Length == 0)
            {
                return "";
            }
            if (binary.Length >= 1348)
            {
                throw new ArgumentOutOfRangeException("binary too large for string encoding");
            }
            // This is a ceiling of bits over 5. One byte gives 12/5, which is 2 symbols, and 5
            // bytes give 40/5, which is 8 symbols.
            int outLength = (binary.Length * 8 + EncodingBits - 1) / EncodingBits;
            StringBuilder builder = new StringBuilder (outLength);
            int buffer = binary [0];
            int next = 1;
            int bitsLeft = 8;

            while (bitsLeft > 0 || next < binary.Length)
            {
                if (bitsLeft < EncodingBits)
                {
                    if (next < binary.Length)
                    {
                        buffer = buffer << 8;
                        buffer = buffer | binary [next++] & 0xff;
                        bitsLeft += 8;
                    }
                    else
                    {
                        // When the input runs out, zeros are shifted in to complete the final
                        // symbol. For one byte, the first symbol takes the top 5 bits, and the
                        // remaining 3 bits get 2 zero bits appended.
                        int pad = EncodingBits - bitsLeft;
                        buffer = buffer << pad;
                        bitsLeft += pad;
                    }
                }
                int index = EncodingMask & (buffer >> bitsLeft - EncodingBits);
                bitsLeft -= EncodingBits;
                builder.Append (Symbols [index]);
            }
            if (padding)
            {
                // This pads with '=' to a multiple of 8 symbols. When the length already fits,
                // count is 8 and the ternary turns it into zero '=' characters.
                int count = 8 - builder.Length % 8;
                if (count > 0)
                {
                    builder.Append (new string ('=', count == 8 ? 0 : count));
                }
            }
            return builder.ToString ();
        }

        public class Crockford32Exception : Exception
        {
            internal Crockford32Exception (string message) : base (message) { }
        }
    }
}
