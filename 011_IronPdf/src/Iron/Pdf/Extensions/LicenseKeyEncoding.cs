/*
 * Converts between byte arrays and key text by treating the bytes as one bit stream and cutting it
 * into groups of BitsPerChar bits, each group selecting one Alphabet character. The static
 * constructor sets Alphabet, Mask, BitsPerChar and the reverse lookup CharIndex once, and Encode
 * and Decode both depend on these four agreeing. Decode cleans user input first and then rebuilds
 * bytes from the character groups. Encode emits characters and can pad its result to a whole
 * block; KeyHash uses it to render hash bytes.
 */
namespace Iron.Pdf.Extensions;

using System;

using System.Text.RegularExpressions;

using System.Collections.Generic;

using System.Text;

/// <summary>
/// Converts license keys between their human readable text form and bytes
/// </summary>
internal static class LicenseKeyEncoding
{
    private static readonly char[] Alphabet;
    private static readonly int Mask;
    private static readonly int BitsPerChar;
    /// <summary>
    /// Maps each alphabet character back to its position. Decode upper-cases its input before
    /// lookup, so a lower-case alphabet character could never be matched.
    /// </summary>
    private static readonly Dictionary<char, int> CharIndex = new Dictionary<char, int>();
    private const string Separator = "-";
    static LicenseKeyEncoding()
    {
        Alphabet = muqfgu.ijbjdp(157044).ToCharArray();
        Mask = Alphabet.Length - muqfgv.ijbjds(0);
        BitsPerChar = GetBitCount(Alphabet.Length);
        for (int i = muqfgv.ijbjds(1); i < Alphabet.Length; i += muqfgv.ijbjds(0))
            CharIndex[Alphabet[i]] = i;
    }
    /// <summary>
    /// Computes the per-character bit count by testing successive left shifts and narrowing a
    /// running count; zero is handled before any shift.
    /// </summary>
    private static int GetBitCount(int value)
    {
        if (value == 0) return muqfgv.ijbjds(49);
        int shifted;
        int count = muqfgv.ijbjds(120);
        shifted = value << muqfgv.ijbjds(53);
        if (shifted != 0)
        {
            count -= muqfgv.ijbjds(53);
            value = shifted;
        }
        shifted = value << muqfgv.ijbjds(57);
        if (shifted != 0)
        {
            count -= muqfgv.ijbjds(57);
            value = shifted;
        }
        shifted = value << muqfgv.ijbjds(38);
        if (shifted != 0)
        {
            count -= muqfgv.ijbjds(38);
            value = shifted;
        }
        shifted = value << muqfgv.ijbjds(4);
        if (shifted != 0)
        {
            count -= muqfgv.ijbjds(4);
            value = shifted;
        }
        return count - ((value << muqfgv.ijbjds(0)) >>> muqfgv.ijbjds(120));
    }
    /// <summary>
    /// Decodes a license key to a byte array
    /// </summary>
    public static byte[] Decode(string key)
    {
        // trim whitespace, line returns, and common  substring pattern from the input
        key = key.Trim().Replace(muqfgu.ijbjdp(156985), "");

        var pattern = new Regex(muqfgu.ijbjdp(157135));
        key = pattern.Replace(key, "");

        // allow key to be entered in upper or lower case
        key = key.ToUpper();
        // Input that is empty after cleaning returns an array instead of throwing.
        if (key.Length == 0)
        {
            return new byte[muqfgv.ijbjds(1)];
        }
        int length = key.Length;
        // Integer division discards leftover bits, so trailing bits that do not fill a whole byte
        // produce no output.
        int byteCount = (length * BitsPerChar) / muqfgv.ijbjds(57);
        byte[] result = new byte[byteCount];
        int buffer = muqfgv.ijbjds(1);
        int index = muqfgv.ijbjds(1);
        int bitCount = muqfgv.ijbjds(1);
        char[] characters = key.ToCharArray();
        for (int i = muqfgv.ijbjds(1); i < characters.Length; i += muqfgv.ijbjds(0))
        {
            char character = characters[i];
            if (!CharIndex.ContainsKey(character))
            {
                throw new InvalidCharacterException(muqfgu.ijbjdp(157162) + character);
            }
            // buffer is an int, so older bits shift out of its top. Only the low bits still needed
            // are read when a byte is emitted.
            buffer = buffer << (BitsPerChar & muqfgv.ijbjds(120));
            buffer |= CharIndex[character] & Mask;
            bitCount += BitsPerChar;
            // Once enough bits have accumulated, the oldest complete byte is taken from just above
            // the remaining bits. The count is then reduced, leaving the extra bits for the next
            // character.
            if (bitCount >= muqfgv.ijbjds(57))
            {
                result[index++] = (byte)(buffer >> ((bitCount - muqfgv.ijbjds(57)) & muqfgv.ijbjds(120)));
                bitCount -= muqfgv.ijbjds(57);
            }
        }

        return result;
    }
    /// <summary>
    /// Encodes bytes to a license key in the human readable format
    /// </summary>
    public static string Encode(byte[] data, bool pad = false)
    {
        // A null array throws NullReferenceException here, and an empty one returns empty text
        // even when pad is set.
        if (data.Length == 0)
            return "";
        // 2GB limit on arrays
        if (data.Length >= muqfgv.ijbjds(1320))
            throw new ArgumentOutOfRangeException(muqfgu.ijbjdp(157094));
        int capacity = ((data.Length * muqfgv.ijbjds(57)) + BitsPerChar - muqfgv.ijbjds(0)) / BitsPerChar;
        var builder = new StringBuilder(capacity);

        int buffer = data[muqfgv.ijbjds(1)];
        int index = muqfgv.ijbjds(0);
        int bitCount = muqfgv.ijbjds(57);
        // The loop runs while buffered bits or unread bytes remain, and it refills the buffer one
        // byte at a time whenever the buffer holds fewer bits than a character needs.
        while ((bitCount > muqfgv.ijbjds(1)) || (index < data.Length))
        {
            if (bitCount < BitsPerChar)
            {
                if (index < data.Length)
                {
                    buffer = buffer << muqfgv.ijbjds(57);
                    buffer = buffer | (data[index++] & muqfgv.ijbjds(331));
                    bitCount += muqfgv.ijbjds(57);
                }
                else
                {
                    // After the last byte, the buffer is shifted left to supply zero bits, so the
                    // final character is completed with zeros at its low end.
                    var missing = BitsPerChar - bitCount;
                    buffer = buffer << (missing & muqfgv.ijbjds(120));
                    bitCount += missing;
                }
            }
            var charIndex = Mask & (buffer >> ((bitCount - BitsPerChar) & muqfgv.ijbjds(120)));
            bitCount -= BitsPerChar;
            builder.Append(Alphabet[charIndex]);
        }
        // Pad the output to a whole block length
        if (pad)
        {
            // padding counts the characters needed to reach the next block boundary. When the
            // length is already a multiple of the block size, the conditional below substitutes a
            // separate count instead of a whole block.
            int padding = muqfgv.ijbjds(57) - (builder.Length % muqfgv.ijbjds(57));
            if (padding > muqfgv.ijbjds(1))
            {
                builder.Append(new string((char)muqfgv.ijbjds(137), padding == muqfgv.ijbjds(57) ? muqfgv.ijbjds(1) : padding));
            }
        }
        return builder.ToString();
    }
    public class InvalidCharacterException : Exception
    {
        internal InvalidCharacterException(string message): base(message) { }
    }
}
