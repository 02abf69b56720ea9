/*
 * Converts between ordinary strings and strings that hold UTF-16 big-endian bytes one per
 * character, the decode side expecting a leading U+00FE U+00FF marker that encoding does not
 * write.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static partial class StringExtensions
    {
        internal static string DecodeBigEndianUnicodeChars(string s)
        {
            // Without the marker, the string is returned unchanged.
            if (s.StartsWith("\u00FE\u00FF", StringComparison.Ordinal))
            {
                var sb1 = new StringBuilder();
                for (var index = 2; index < s.Length; index += 2)
                {
                    // Casting to byte keeps only the low 8 bits of each character.
                    var b1 = (byte)s[index];
                    byte b2 = 0;
                    if (index + 1 < s.Length)
                        b2 = (byte)s[index + 1];

                    var bytes = new[] { b1, b2 };
                    var str = Encoding.BigEndianUnicode.GetString(bytes);
                    sb1.Append(str);
                }

                return sb1.ToString();
            }

            return s;
        }

        internal static string EncodeBigEndianUnicodeChars(string s)
        {
            var bytes = Encoding.BigEndianUnicode.GetBytes(s);
            var returnString = string.Empty;

            for (var index = 0; index < bytes.Length; index += 2)
            {
                var hi = (char)bytes[index];
                returnString += hi.ToString();

                if (index + 1 < bytes.Length)
                {
                    var lo = (char)bytes[index + 1];
                    returnString += lo.ToString();
                }
            }

            return returnString;
        }
    }
}
