/*
 * Converts between .NET strings and a form where each char carries one byte of the UTF-16
 * big-endian encoding, marked by the two-character prefix þÿ. DetectUnicode tests for characters
 * above U+00FF.
 */
using System;
using System.ComponentModel;
using System.Text;

namespace IronPdf.Forms.Encoding
{
    /// <summary>
    /// A central utility for en/decoding text to/from PDF
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    [Bindable(false)]
    [Obsolete("Obsolete")]
    internal static class Unicode
    {
        internal static string DecodeSloppyUnicode(string input)
        {
            if (input.StartsWith("þÿ"))
            {
                var builder = new StringBuilder();
                // Chars after the prefix are read in pairs, each truncated to a byte, as the high
                // and low byte of one code unit; a lone last char gets a low byte of 0.
                for (int i = 2; i < input.Length; i += 2)
                {
                    byte high = (byte)input[i];
                    byte low = 0;
                    if (i + 1 < input.Length)
                    {
                        low = (byte)input[i + 1];
                    }
                    byte[] bytes = new byte[] { high, low };
                    string unicodeString = System.Text.Encoding.BigEndianUnicode.GetString(bytes);
                    builder.Append(unicodeString);
                }
                return builder.ToString();
            }
            else
                return input;
        }

        internal static bool DetectUnicode(string input)
        {
            // All bytes - even simple ASCII - have both a high and low byte in unicode
            // Therefore at least one even turned byte must be non-zero
            var bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(input);
            // Only even indexes, the high bytes, are checked, so "é" (00 E9) gives false and "Ω"
            // (03 A9) gives true.
            for (int i = 0; i < bytes.Length; i += 2)
                if (bytes[i] > 0)
                    return true;
            return false;
        }

        internal static string EncodeSloppyUnicode(string input)
        {
            var bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(input);
            string chars = "þÿ";
            for (int i = 0; i < bytes.Length; i += 2)
            {
                // "A" (bytes 00 41) encodes as the prefix followed by the chars U+0000 and U+0041.
                chars += ((char)bytes[i]).ToString();
                if (i + 1 < bytes.Length)
                    chars += ((char)bytes[i + 1]).ToString();
            }
            return chars;
        }
    }
}
