using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    // internal class for string userInput extension functions for manipulating strings
    internal static class UnicodeStringExtensions
    {
        // replaces values in string with their ascii byte and then reconstructs it to a non-unicode string
        internal static string DecodeUnicodeString(string input)
        {
            // unicode characters are identified with these two leading bytes.
            if (input.StartsWith("\u00fe\u00ff"))
            {
                StringBuilder result = new StringBuilder();

                // Start after the two leading bytes and take two characters at a time
                for (int i = 2; i < input.Length; i += 2)
                {
                    // Get the byte for each character
                    byte high = (byte)input[i];

                    byte low = 0;
                    if (i + 1 < input.Length)
                    {
                        low = (byte)input[i + 1];
                    }

                    byte[] pair =
                    {
                        high, low,
                    };

                    result.Append(Encoding.BigEndianUnicode.GetString(pair));
                }

                return result.ToString();
            }
            else
            {
                return input;
            }
        }

        // Returns whether or not the passed string contains one of more Unicode characters
        internal static bool ContainsUnicode(string input)
        {
            // encoding the input in big endian unicode gives two bytes per character, high byte first
            // the high byte is only non-zero for characters above 255
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(input);
            for (int i = 0; i < bytes.Length; i += 2)
            {
                if (bytes[i] > 0)
                    return true;
            }
            return false;
        }

        // replaces values in string with their ascii byte, decodes unicode characters, and then reconstructs it to a non-unicode string / use this function ASAP to avoid byte-dropping
        internal static string ToByteString(string input)
        {
            string result = "";

            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(input);

            for (int i = 0; i < bytes.Length; i += 2)
            {
                char high = (char)bytes[i];
                result += high.ToString();

                if (i + 1 >= bytes.Length)
                {
                    break;
                }

                char low = (char)bytes[i + 1];
                result += low.ToString();
            }

            return result;
        }
    }
}
