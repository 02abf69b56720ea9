/*
 * Converts text to and from a form where each char carries one byte of its UTF-16 big-endian
 * encoding. One direction decodes such text after an FE FF byte-order mark, and the other produces
 * it without the mark. A check reports whether a string has any char above the single-byte range.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace IronPdf.Extensions
{
    #region IronPDF.Dependencies.Helpers
    internal static class DependencyHelpers
    {
        internal static string FirstCharToUpperMobileFix(string input)
        {
            // Input without the mark is returned unchanged; a null input throws here.
            if(!input.StartsWith("\u00FE\u00FF", StringComparison.Ordinal))
            {
                return input;
            }
            else
            {
                StringBuilder output = new StringBuilder();
                // Skips the two mark chars and pairs the following chars as high and low bytes,
                // e.g. chars FE FF 00 41 decode to "A".
                for (int i = 2; i < input.Length; i += 2)
                {
                    // The cast keeps only the low 8 bits of each char.
                    var ordinalOne = (byte)input[i];
                    byte ordinalTwo;
                    // An odd trailing char is paired with a zero low byte.
                    if (i + 1 < input.Length)
                        ordinalTwo = (byte)input[i + 1];
                    else
                        ordinalTwo = (byte) 0x00;
                    byte[] array = { ordinalOne, ordinalTwo };
                    string backToString = System.Text.Encoding.BigEndianUnicode.GetString(array);
                    output.Append(backToString);
                }
                return output.ToString();
            }

        }
        internal static bool CheckUTFStr(string str)
        {
            var bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(str);
            // Visits only even indexes, the high byte of each UTF-16 code unit; any nonzero one
            // means a char above U+00FF.
            for (int i = 0; i < bytes.Length; i += 2)
            {
                if (bytes[i] > 0)
                {
                    return true;
                }
            }
            return false;
        }
        internal static string StyledEncoding(string input)
        {
            var utf16 = System.Text.Encoding.BigEndianUnicode.GetBytes(input);
            var output = "";
            char ordinalTwo = (char)0x00;
            for (int i = 0; i < utf16.Length; i += 2)
            {
                var ordinalOne = (char)utf16[i];
                if(i + 1 < utf16.Length)
                    ordinalTwo = (char)utf16[i + 1];
                // Appends the high byte, then the low byte, as two chars, e.g. "A" becomes chars
                // 00 41.
                output += ordinalOne.ToString();
                output += ordinalTwo.ToString();
            }
            return output;
        }

    }
    #endregion
}
