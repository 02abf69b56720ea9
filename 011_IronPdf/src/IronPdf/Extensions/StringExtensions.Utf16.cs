using System;
using System.Text;

namespace IronPdf.Extensions
{
    static partial class StringExtensions
    {

        /// <summary>
        /// Takes a UTF 16 BOM encoded string and returns the string in cross platform .NET formatted string.
        /// </summary>
        /// <param name="s">The string to decode</param>
        /// <returns>A C#/.NET friendly string</returns>
        public static string DecodeUtf16Bom(string s)
        {
            // Only text that begins with the chars 0xFE then 0xFF is treated as byte pairs; any
            // other text returns unchanged.
            if (s.StartsWith(((char)254) + "" + ((char)255)) == true)
            {
                StringBuilder result = new StringBuilder();
                for (int i = 2; i < s.Length;)
                {
                    // Each char is cut to its low 8 bits, so every char stands for one byte.
                    var c =(byte) s[i];
                    var d = 0;
                    // With an odd count of chars after the mark, the last byte is paired with a
                    // zero low byte.
                    if (i + 1 < s.Length)
                    {
                        d = (byte)s[i + 1];
                    }
                    {
                        // Big-endian pair: chars 0x00 then 0x41 give "A".
                        result.Append(Encoding.BigEndianUnicode.GetString(new[] { c, (byte)d }));
                    }
                    i += 2;
                }
                return result.ToString();

            }
            return s;
        }


        /// <summary>
        /// Does the string hold characters that need more than one byte in UTF 16?
        /// </summary>
        /// <param name="s">The string to check</param>
        /// <returns>		bool, True if any character needs a high byte</returns>
        public static bool IsUtf16Bom(string s)
        {
            var bytes = Encoding.BigEndianUnicode.GetBytes(s);

            // In big-endian output the even index holds each code unit's high byte; a nonzero one
            // means the char is above 0xFF.
            for (int i = 0; i < bytes.Length;)

                if (bytes[i] > 0)
                    return true;
                else
                    i += 2;

            return false;
        }
        /// <summary>
        /// Each output char holds one byte, high byte first, so "A" becomes "\0A".
        /// </summary>
        public static String ConvertToUTF8(String me)
        {
            var bytes = Encoding.BigEndianUnicode.GetBytes(me);
            string result = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                Char letter = (Char)bytes[i];
                string letterString = letter.ToString();
                result += letterString;
                if (i + 1 < bytes.Length)
                {
                    Char next = (Char)bytes[i + 1];
                    result += next.ToString();
                }
                i++;
            }
            return result;
        }
    }
}
