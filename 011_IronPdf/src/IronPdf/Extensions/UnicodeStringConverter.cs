/*
 * Converts text to and from a form built from the raw bytes of its big-endian UTF-16 encoding.
 * EncodeBigEndianUnicode appends those bytes as chars after a fixed leading string.
 * DecodeBigEndianUnicode reads chars back in most- and least-significant byte pairs for text
 * starting with a fixed marker, and returns any other text unchanged. RequiresUnicode scans the
 * encoded bytes for a nonzero one.
 */
using System;
using System.Linq;
using System.Text;
using IronPdf.DebugEnvironment;
#pragma warning disable CS1591
namespace IronPdf.Extensions
{
    internal static class UnicodeStringConverter
    {
        internal static string DecodeBigEndianUnicode(string text)
        {
            if (text.StartsWith(tmlesr.cilcds(1589)))
            {
                var data = new StringBuilder();
                for (int i = tmless.cilcdv(4); i < text.Length; i += tmless.cilcdv(4))
                {
                    // Casting to byte keeps only each char's low 8 bits.
                    byte msb = (byte)text[i];
                    byte lsb = (byte)tmless.cilcdv(0);
                    // When the text ends before the partner char, lsb keeps the value set above
                    // rather than reading past the end.
                    if (i + tmless.cilcdv(2) < text.Length)
                    {
                        lsb = (byte)text[i + tmless.cilcdv(2)];
                    }
                    byte[] bytes = new[] { msb, lsb };
                    string chars = Encoding.BigEndianUnicode.GetString(bytes);
                    data.Append(chars);
                }
                return data.ToString();
            }
            return text;
        }
        internal static bool RequiresUnicode(string text)
        {
            var bytes = Encoding.BigEndianUnicode.GetBytes(text);
            for (int i = tmless.cilcdv(0); i < bytes.Length; i += tmless.cilcdv(4))
            {
                // The first nonzero byte at a visited position ends the scan; the value after the
                // loop applies only when none is found.
                if (bytes[i] > tmless.cilcdv(0))
                {
                    return tmless.cilcdv(2) != 0;
                }
            }
            return tmless.cilcdv(0) != 0;
        }
        internal static string EncodeBigEndianUnicode(string text)
        {
            string result = tmlesr.cilcds(1586);
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            for (int i = tmless.cilcdv(0); i < bytes.Length; i += tmless.cilcdv(4))
            {
                char item1 = (char)bytes[i];
                result += item1.ToString();
                // The second byte is skipped when the array ends before it, so an odd final
                // position is never read out of range.
                if (i + tmless.cilcdv(2) >= bytes.Length)
                {
                    continue;
                }
                char item2 = (char)bytes[i + tmless.cilcdv(2)];
                result += item2.ToString();
            }
            return result;
        }
    }
}
#pragma warning restore CS1591
