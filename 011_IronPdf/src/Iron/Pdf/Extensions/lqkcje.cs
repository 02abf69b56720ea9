/*
 * Converts between .NET strings and a form that starts with a marker string and stores big-endian
 * UTF-16 bytes as single chars. dpapug decodes that form by pairing chars back into bytes. dpapuh
 * scans a string's big-endian bytes for any that exceed an hvjunw bound. dpapui builds the encoded
 * form, with each byte written as one char after a marker.
 */
using System.ComponentModel;
using System.Text;
using static lqkcuw;

namespace Iron.Pdf.Extensions;

[Browsable(false)]
[Bindable(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
[Obsolete("Obsolete", false)]
internal static class lqkcje
{
    /// <summary>
    /// Strings without the marker are returned unchanged.
    /// </summary>
    internal static string dpapug(string text)
    {
        if (text.StartsWith(lqkcuv.hvjunt(20654)))
        {
            var builder = new StringBuilder();
            for (var index = hvjunw(4); index < text.Length; index += hvjunw(4))
            {
                // Each char is truncated to a byte and paired with the next char as the low byte;
                // a trailing unpaired char gets the fallback low byte.
                byte highByte = (byte)text[index];
                byte lowByte = (byte)hvjunw(1);
                if (index + hvjunw(0) < text.Length)
                {
                    lowByte = (byte)text[index + hvjunw(0)];
                }
                var bytes = new[] { highByte, lowByte };
                // Each pair is decoded on its own as one big-endian UTF-16 code unit.
                string decoded = System.Text.Encoding.BigEndianUnicode.GetString(bytes);
                builder.Append(decoded);
            }
            return builder.ToString();
        }
        else
        {
            return text;
        }
    }

    internal static bool dpapuh(string text)
    {
        // BigEndianUnicode writes the high byte of each code unit first, which fixes which bytes
        // the stride visits.
        var bytes = Encoding.BigEndianUnicode.GetBytes(text);
        for (var index = hvjunw(1); index < bytes.Length; index += hvjunw(4))
        {
            if (bytes[index] > hvjunw(1))
            {
                // Returns at the first byte over the bound without scanning the rest.
                return hvjunw(0) is not 0;
            }
        }

        return hvjunw(1) is not 0;
    }

    internal static string dpapui(string text)
    {
        var bytes = Encoding.BigEndianUnicode.GetBytes(text);
        var result = lqkcuv.hvjunt(20642);

        for (var index = hvjunw(1); index < bytes.Length; index += hvjunw(4))
        {
            // Each byte is widened to a char unchanged, so every char of the result holds a value
            // from 0 to 255.
            char highChar = (char)bytes[index];
            result += highChar.ToString();
            if (index + hvjunw(0) < bytes.Length)
            {
                char lowChar = (char)bytes[index + hvjunw(0)];
                result += lowChar.ToString();
            }
        }

        return result;
    }
}
