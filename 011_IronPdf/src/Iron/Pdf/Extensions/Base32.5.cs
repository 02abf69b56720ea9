/*
 * Converts between byte arrays and text in a radix whose alphabet comes from ntnmzv.tsufsx. Each
 * character carries BitsPerChar bits, and the bits are packed through an int shift buffer. The
 * static constructor derives BitsPerChar from the alphabet length and builds CharMap for reverse
 * lookup, so Encode and Decode depend on it having run. Decode strips a separator string and a
 * regex-matched pattern, uppercases the text and throws DecodingException on any character outside
 * CharMap. Encode can optionally pad its output to a block length.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions;

internal static class Base32
{
    private static readonly char[] Alphabet = ((string)ntnmzv.tsufsx(135324)).ToCharArray();

    private static readonly int Mask = Alphabet.Length - ntnmzw.tsufta(0);

    private const string Separator = "-";

    private static readonly int BitsPerChar;

    private static readonly Dictionary<char, int> CharMap;

    static Base32()
    {
        CharMap = new Dictionary<char, int>();
        // The count of trailing zero bits in the alphabet length equals the number of bits per
        // character when that length is a power of two.
        BitsPerChar = NumberOfTrailingZeros(Alphabet.Length);
        for (int i = (int)ntnmzw.tsufta(1); i < Alphabet.Length; i += ntnmzw.tsufta(0))
        {
            CharMap[Alphabet[i]] = i;
        }
    }

    /// <summary>
    /// Counts trailing zeros by shifting left in descending step widths and subtracting a width
    /// from the running count whenever the shifted value is still nonzero. A zero input returns a
    /// separate constant.
    /// </summary>
    private static int NumberOfTrailingZeros(int value)
    {
        if (value == 0)
            return (int)ntnmzw.tsufta(47);
        int count = (int)ntnmzw.tsufta(119);
        var shifted = value << (int)ntnmzw.tsufta(49);
        if (shifted != 0)
        {
            count -= (int)ntnmzw.tsufta(49);
            value = shifted;
        }
        shifted = value << (int)ntnmzw.tsufta(19);
        if (shifted != 0)
        {
            count -= (int)ntnmzw.tsufta(19);
            value = shifted;
        }
        shifted = value << (int)ntnmzw.tsufta(18);
        if (shifted != 0)
        {
            count -= (int)ntnmzw.tsufta(18);
            value = shifted;
        }
        shifted = value << (int)ntnmzw.tsufta(4);
        if (shifted != 0)
        {
            count -= (int)ntnmzw.tsufta(4);
            value = shifted;
        }
        // Casting to uint before the right shift makes it a logical shift, so a set sign bit does
        // not spread into the result.
        count -= (int)((uint)(value << (int)ntnmzw.tsufta(0)) >> (int)ntnmzw.tsufta(119));
        return count;
    }

    public static byte[] Decode(string text)
    {
        text = text.Trim().Replace((string)ntnmzv.tsufsx(135421), "");
        text = Regex.Replace(text, (string)ntnmzv.tsufsx(135419), "");
        text = text.ToUpper();
        if (text.Length == 0)
            return new byte[ntnmzw.tsufta(1)];
        int length = text.Length;
        // The division rounds down, so bits left over after the last whole byte are dropped rather
        // than emitted.
        int byteCount = (length * BitsPerChar) / (int)ntnmzw.tsufta(19);
        byte[] bytes = new byte[byteCount];
        int buffer = ntnmzw.tsufta(1);
        int index = ntnmzw.tsufta(1);
        int bitsLeft = ntnmzw.tsufta(1);
        var chars = text.ToCharArray();
        for (int i = (int)ntnmzw.tsufta(1); i < chars.Length; i += ntnmzw.tsufta(0))
        {
            var ch = chars[i];
            if (!CharMap.ContainsKey(ch))
                throw new DecodingException((string)ntnmzv.tsufsx(135397) + ch.ToString());
            // Each character's bits enter at the low end of buffer. Older bits move up and may
            // leave the int, but only the bits just below bitsLeft are ever read out.
            buffer = buffer << (BitsPerChar & ntnmzw.tsufta(119));
            buffer |= CharMap[ch] & Mask;
            bitsLeft += BitsPerChar;
            if (bitsLeft >= ntnmzw.tsufta(19))
            {
                // The byte cast keeps only the lowest bits of the shifted buffer, so stale higher
                // bits never reach the output.
                bytes[index++] = (byte)(buffer >> ((bitsLeft - ntnmzw.tsufta(19)) & ntnmzw.tsufta(119)));
                bitsLeft -= (int)ntnmzw.tsufta(19);
            }
        }
        byte[] result = bytes;
        return result;
    }

    public static string Encode(byte[] data, bool padOutput = false)
    {
        if (data.Length == 0)
            return "";
        if (data.Length >= ntnmzw.tsufta(1257))
            throw new ArgumentOutOfRangeException((string)ntnmzv.tsufsx(135377));
        // A rounded-up division of the total bit count by BitsPerChar, used only to size the
        // builder.
        int capacity = (int)(((data.Length * ntnmzw.tsufta(19)) + BitsPerChar - ntnmzw.tsufta(0)) / BitsPerChar);
        StringBuilder builder = new StringBuilder(capacity);
        int buffer = data[ntnmzw.tsufta(1)];
        int next = ntnmzw.tsufta(0);
        int bitsLeft = (int)ntnmzw.tsufta(19);
        // The loop runs while bits remain in buffer or bytes remain unread. Once input runs out
        // with fewer than BitsPerChar bits left, the buffer is shifted left so the final character
        // is zero-filled.
        while (bitsLeft > ntnmzw.tsufta(1) || next < data.Length)
        {
            if (bitsLeft < BitsPerChar)
            {
                if (next < data.Length)
                {
                    buffer <<= (int)ntnmzw.tsufta(19);
                    buffer |= data[next++] & ntnmzw.tsufta(45);
                    bitsLeft += (int)ntnmzw.tsufta(19);
                }
                else
                {
                    int pad = BitsPerChar - bitsLeft;
                    buffer <<= (pad) & ntnmzw.tsufta(119);
                    bitsLeft += pad;
                }
            }
            // Takes the BitsPerChar bits sitting just below bitsLeft and masks them to an alphabet
            // index.
            int index = Mask & buffer >> ((bitsLeft - BitsPerChar) & ntnmzw.tsufta(119));
            bitsLeft -= BitsPerChar;
            builder.Append(Alphabet[index]);
        }
        if (padOutput)
        {
            // Pads the length up to a multiple of the block constant. If the length is already a
            // multiple, the computed padding equals a full block, and the count from tsufta(1) is
            // used instead.
            int padding = (int)ntnmzw.tsufta(19) - (builder.Length % ntnmzw.tsufta(19));
            if (padding > ntnmzw.tsufta(1))
            {
                builder.Append(new string((char)ntnmzw.tsufta(133), padding == ntnmzw.tsufta(19) ? ntnmzw.tsufta(1) : padding));
            }
        }
        string result = builder.ToString();
        return result;
    }

    /// <summary>
    /// Thrown by Decode for a character missing from CharMap, with that character appended to the
    /// message.
    /// </summary>
    public class DecodingException : Exception
    {
        internal DecodingException(string message) : base(message)
        {
        }
    }
}
