/*
 * Converts strings to and from a form in which each char carries one byte of the text's big-endian
 * UTF-16 encoding. Encode puts a fixed prefix string in front of the output. Decode undoes the
 * conversion only when the text starts with its marker string, and otherwise returns the input
 * unchanged. ContainsWideChars tests selected bytes of the same encoding.
 */
using System;
using System.ComponentModel;
using System.Text;

namespace Iron.Pdf.Extensions
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ObsoleteAttribute("Obsolete", false)]
    [Bindable(false)]
    [Browsable(false)]
    internal static class ByteStringEncoding
    {
        /// <summary>
        /// Reading starts at an offset past the marker. At each step it takes the char at i and the
        /// char after it as a byte pair and decodes the pair as big-endian UTF-16.
        /// </summary>
        internal static string Decode(string text)
        {
            if (text.StartsWith(lqohdl.esxmcp(13243)))
            {
                StringBuilder stringBuilder = new StringBuilder();
                for (int i = lqohdm.esxmcs(5); i < text.Length; i += lqohdm.esxmcs(5))
                {
                    // The byte cast keeps only the low 8 bits of the char, so a char above 255
                    // does not round-trip.
                    byte b = (byte)text[i];
                    byte b2 = (byte)lqohdm.esxmcs(0);
                    // With an odd number of remaining chars, the last one has no partner, so the
                    // default second byte set just above is used.
                    if (i + lqohdm.esxmcs(1) < text.Length)
                    {
                        b2 = (byte)text[i + lqohdm.esxmcs(1)];
                    }

                    byte[] bytes = new byte[]
                    {
                        b,
                        b2
                    };
                    string @string = Encoding.BigEndianUnicode.GetString(bytes);
                    stringBuilder.Append(@string);
                }

                return stringBuilder.ToString();
            }

            return text;
        }

        /// <summary>
        /// Walks the big-endian bytes in fixed steps and returns true as soon as a byte at a step
        /// position is above the threshold. Empty text has no bytes and yields false.
        /// </summary>
        internal static bool ContainsWideChars(string text)
        {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            for (int i = lqohdm.esxmcs(0); i < bytes.Length; i += lqohdm.esxmcs(5))
            {
                if (bytes[i] > lqohdm.esxmcs(0))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The output is built with string concatenation inside the loop, so the cost grows with
        /// the square of the length. Empty text returns only the prefix.
        /// </summary>
        internal static string Encode(string text)
        {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            string str = lqohdl.esxmcp(13199);
            // Each step copies the byte at i and, when one exists, the byte after it, each widened
            // to a char.
            for (int i = lqohdm.esxmcs(0); i < bytes.Length; i += lqohdm.esxmcs(5))
            {
                char c = (char)bytes[i];
                str += c;
                if (i + lqohdm.esxmcs(1) < bytes.Length)
                {
                    char c2 = (char)bytes[i + lqohdm.esxmcs(1)];
                    str += c2;
                }
            }

            return str;
        }
    }
}
