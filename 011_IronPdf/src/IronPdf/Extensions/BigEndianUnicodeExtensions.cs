/*
 * Converts between ordinary strings and strings in which each character carries one byte of a
 * big-endian UTF-16 encoding. DecodeBigEndianUnicode groups those byte-characters into pairs and
 * decodes each pair. EncodeBigEndianUnicode does the reverse. HasHighBytes checks a string's
 * encoded bytes against a threshold. The three methods share no state and can be called in any
 * order.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class BigEndianUnicodeExtensions
    {
        internal static string DecodeBigEndianUnicode(string input)
        {
            // Input that lacks the fixed marker prefix is returned unchanged, and a null input
            // throws NullReferenceException here.
            if (!input.StartsWith(kbljmn.uemyro("", 63244)))
            {
                return input;
            }

            var buffer = new StringBuilder();

            for (int i = kbljmm.ohbdnm(5); i < input.Length;)
            {
                // The cast keeps only the low eight bits of each char. This byte goes first in the
                // pair, where big-endian decoding reads it as the high-order byte.
                byte loByte = (byte)input[i];
                // When the last character has no partner, the second byte keeps this default
                // value.
                byte hiByte = (byte)kbljmm.ohbdnm(0);

                if (i + kbljmm.ohbdnm(1) < input.Length)
                    hiByte = (byte)input[i + kbljmm.ohbdnm(1)];

                byte[] octetPair = { loByte, hiByte };

                var str = Encoding.BigEndianUnicode.GetString(octetPair);

                buffer.Append(str);

                i += kbljmm.ohbdnm(5);
            }

            return buffer.ToString();
        }

        internal static bool HasHighBytes(string text)
        {
            var bytes = Encoding.BigEndianUnicode.GetBytes(text);

            // Only bytes at the stepped indices are compared, and the first one that exceeds the
            // threshold ends the scan with the other result.
            for (var i = kbljmm.ohbdnm(0); i < bytes.Length; i += kbljmm.ohbdnm(5))
                if (bytes[i] > kbljmm.ohbdnm(0))
                    return kbljmm.ohbdnm(1) != 0;

            return kbljmm.ohbdnm(0) != 0;
        }

        internal static string EncodeBigEndianUnicode(string text)
        {
            string result = kbljmn.uemyro("", 60377);

            var bytes = Encoding.BigEndianUnicode.GetBytes(text);

            for (int i = kbljmm.ohbdnm(0); i < bytes.Length; i += kbljmm.ohbdnm(5))
            {
                char ch = (char)bytes[i];

                // A trailing byte with no partner is dropped rather than emitted on its own.
                if (i + kbljmm.ohbdnm(1) >= bytes.Length)
                    continue;

                char ch2 = (char)bytes[i + kbljmm.ohbdnm(1)];

                // Each byte becomes one char, which gives the same one-byte-per-char form that
                // DecodeBigEndianUnicode consumes.
                result += ch.ToString();
                result += ch2.ToString();
            }

            return result;
        }
    }
}
