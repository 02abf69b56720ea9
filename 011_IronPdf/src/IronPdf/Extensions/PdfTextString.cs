/*
 * Converts strings to and from a form where each UTF-16 code unit becomes two characters holding
 * its high and low bytes in big-endian order. Encode writes a leading marker string and then those
 * byte pairs. Decode rebuilds the characters only when the text begins with the string it checks
 * for, and otherwise returns the text unchanged. RequiresUnicode reports whether that two-byte
 * form is needed, which is when any character lies above U+00FF.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class PdfTextString
    {
        internal static string Decode(string text)
        {
            if (!text.StartsWith(wwbpcs.dulxbi(42935)))
            {
                return text;
            }

            StringBuilder stringBuilder = new StringBuilder();
            // Reading starts at index 2, so the first two characters are skipped as the marker.
            int position = 2;
            while (position < text.Length)
            {
                // The cast keeps only the low 8 bits of each character, so input is expected to
                // hold values 0 to 255; for example, the characters 0x00 and 0x41 rebuild "A".
                byte high = (byte)text[position];
                byte low = 0;
                bool hasLow = position + 1 < text.Length;
                if (hasLow)
                {
                    low = (byte)text[position + 1];
                }
                byte[] array = new byte[] { high, low };
                string result = Encoding.BigEndianUnicode.GetString(array);
                stringBuilder.Append(result);
                position += 2;
            }
            return stringBuilder.ToString();
        }

        internal static bool RequiresUnicode(string text)
        {
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            int i = 0;
            while (i < bytes.Length)
            {
                // Only even indexes are tested, and they hold each unit's high byte: "é" (U+00E9)
                // gives 00 E9 and is not flagged, while "€" (U+20AC) gives 20 AC and returns true.
                if (bytes[i] > 0)
                {
                    return true;
                }
                i += 2;
            }
            return false;
        }

        internal static string Encode(string text)
        {
            byte[] array = Encoding.BigEndianUnicode.GetBytes(text);
            string result = wwbpcs.dulxbi(42930);
            int position = 0;
            while (position < array.Length)
            {
                // Each byte becomes one character valued 0 to 255, so "A" is appended as the
                // characters 0x00 and 0x41.
                char high = (char)array[position];
                result += high.ToString();
                bool hasLow = position + 1 < array.Length;
                if (hasLow)
                {
                    char low = (char)array[position + 1];
                    result += low.ToString();
                }
                position += 2;
            }
            return result;
        }
    }
}
