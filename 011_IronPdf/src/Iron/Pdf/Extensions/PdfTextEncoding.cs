/*
 * Converts between strings and a byte-per-char form of their UTF-16 big-endian encoding.
 * EncodeUnicode splits each code unit into a high-byte char and a low-byte char. DecodeUnicode
 * pairs chars back into code units after skipping the first two.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.ComponentModel;
using System.Linq;
using System.Text;

using IronSoftware.Drawing;
using SixLabors.ImageSharp;
using IronPdf.Exceptions;

[EditorBrowsable(EditorBrowsableState.Never)]
[Bindable(false)]
[Browsable(false)]
[Obsolete("Obsolete", error: false)]
internal static class PdfTextEncoding
{
    internal static string DecodeUnicode(string text)
    {
        StringBuilder sb = new();

        if (text.StartsWith(""))
        {
        for (int l = 2; l < text.Length; l += 2)
        {
            // The cast keeps only the low 8 bits of each char, and an odd trailing char is paired
            // with a zero byte.
            byte byte1 = (byte)text[l];
            byte byte2 = l + 1 < text.Length ? (byte)text[l + 1] : (byte)0;
            byte[] byteArray = new byte[] { byte1, byte2 };
            string singleChar = Encoding.BigEndianUnicode.GetString(byteArray);
            sb.Append(singleChar);
        }
            return sb.ToString();
        }

        return text;
    }

    /// <summary>
    /// Returns true when any UTF-16 unit has a nonzero high byte, meaning a char above U+00FF. For
    /// example, 'é' (00 E9) gives false and U+0100 (01 00) gives true.
    /// </summary>
    internal static bool HasWideCharacters(string text)
    {
        byte[] byteArray = Encoding.BigEndianUnicode.GetBytes(text);

        for (int i = 0; i < byteArray.Length; i += 2)
        {
            if (byteArray[i] > 0)
            {
                return true;
            }
        }

        return false;
    }

    internal static string EncodeUnicode(string text)
    {
        byte[] byteArray = Encoding.BigEndianUnicode.GetBytes(text);

        string newText = "";
        for (int i = 0; i < byteArray.Length; i += 2)
        {
            char mychar = (char)byteArray[i];
            newText += mychar;
            if (i + 1 < byteArray.Length)
            {
                char mychar2 = (char)byteArray[i + 1];
                newText += mychar2;
            }
        }

        return newText;
    }
}
