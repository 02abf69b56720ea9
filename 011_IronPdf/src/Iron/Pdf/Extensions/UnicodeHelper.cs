/*
 * Converts strings to and from a form that starts with the marker char U+EF20 and then holds each
 * byte of the UTF-16 big-endian encoding as its own char; ToBigEndian produces it and asciifix
 * reverses it, leaving unmarked strings unchanged.
 */
using System;
using System.ComponentModel;
using System.Text;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Extension helpers for Unicode/Big-Endian conversion and checks.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
[Bindable(false)]
[Browsable(false)]
[Obsolete("Obsolete", false)]
internal static class UnicodeHelper
{
    internal static string asciifix(string value)
    {
        if (value.StartsWith("\uef20"))
        {
            var stringBuilder = new StringBuilder();
            // Index 1 skips the marker; each pair of chars is truncated to bytes and rebuilt into
            // one UTF-16 unit, and an odd trailing char gets a zero second byte. Example: marker,
            // '\0', 'A' gives "A".
            for (int i = 1; i < value.Length; i += 2)
            {
                var hi = (byte)value[i];
                byte lo = (byte)0;

                if (i + 1 < value.Length)
                {
                    lo = (byte)value[i + 1];
                }

                byte[] encbytes = { hi, lo };
                string theString = System.Text.Encoding.BigEndianUnicode.GetString(encbytes);

                stringBuilder.Append(theString);
            }

            return stringBuilder.ToString();
        }

        return value;
    }

    internal static bool IsBigEndian(string value)
    {
        byte[] charBytes = System.Text.Encoding.BigEndianUnicode.GetBytes(value);
        for (int i = 0; i < charBytes.Length; i += 2)
        {
            // Even offsets hold each unit's high byte, so "é" (00 E9) returns false and "Ā" (01
            // 00) returns true.
            if (charBytes[i] > 0)
            {
                return true;
            }
        }

        return false;
    }

    internal static string ToBigEndian(string value)
    {
        byte[] charBytes = System.Text.Encoding.BigEndianUnicode.GetBytes(value);
        string result = "\uef20";
        for (int i = 0; i < charBytes.Length; i += 2)
        {
            var low = (char)charBytes[i];
            result += low;
            if (i + 1 < charBytes.Length)
            {
                var high = (char)charBytes[i + 1];
                result += high;
            }
        }

        return result;
    }
}
