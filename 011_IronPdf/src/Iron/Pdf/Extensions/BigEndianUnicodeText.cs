/*
 * Moves text between ordinary strings and a one-byte-per-char form built from big-endian UTF-16
 * (Encoding.BigEndianUnicode). Encode turns each encoded byte into a char after a prefix taken
 * from a lookup. Decode reverses that, but only for strings that start with a prefix taken from a
 * lookup. NeedsUnicode scans the encoded bytes for a nonzero one. The three methods share no
 * state.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
namespace Iron.Pdf.Extensions
{
    [System.ObsoleteAttribute("Obsolete", false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Bindable(false)]
    [System.ComponentModel.Browsable(false)]
    internal static class BigEndianUnicodeText
    {
        /// <summary>
        /// Strings without the prefix come back unchanged. Otherwise each char the loop visits
        /// becomes the high byte and the char after it the low byte, and each cast to byte keeps
        /// only its low eight bits.
        /// </summary>
        internal static string Decode(string value)
        {
            if (value.StartsWith(fsoxnl.jgnkqo(565)))
            {
                var builder = new System.Text.StringBuilder();
                for (int index = fsoxnm.jgnkqr(5);
                    index < value.Length;
                    index += fsoxnm.jgnkqr(5))
                {
                    byte high = (byte)value[index];
                    // This default low byte applies when the string ends on a visited char with
                    // nothing after it, so that final high byte is still decoded rather than
                    // dropped.
                    byte low = (byte)fsoxnm.jgnkqr(0);
                    if (index + fsoxnm.jgnkqr(1) < value.Length)
                    {
                        low = (byte)value[index + fsoxnm.jgnkqr(1)];
                    }
                    var pair = new byte[fsoxnm.jgnkqr(5)];
                    pair[fsoxnm.jgnkqr(0)] = high;
                    pair[fsoxnm.jgnkqr(1)] = low;
                    // Each two-byte array is decoded on its own and appended, so the output grows
                    // by the decoded text of one byte pair per iteration.
                    var text = System.Text.Encoding.BigEndianUnicode.GetString(pair);
                    builder.Append(text);
                }
                return builder.ToString();
            }
            return value;
        }
        /// <summary>
        /// Stops at the first visited byte of the UTF-16BE encoding that is above zero. An empty
        /// string produces no bytes, so the loop never runs and the final return is reached.
        /// </summary>
        internal static bool NeedsUnicode(string value)
        {
            var bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(value);
            for (int index = fsoxnm.jgnkqr(0); index < bytes.Length; index += fsoxnm.jgnkqr(5))
            {
                if (bytes[index] > fsoxnm.jgnkqr(0))
                {
                    return fsoxnm.jgnkqr(1) != 0;
                }
            }
            return fsoxnm.jgnkqr(0) != 0;
        }
        /// <summary>
        /// Each visited byte becomes a char with the same numeric value, followed by the next byte
        /// when one exists. The result is therefore the prefix plus roughly one char per encoded
        /// byte.
        /// </summary>
        internal static string Encode(string value)
        {
            var bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(value);
            string result = fsoxnl.jgnkqo(560);
            for (int index = fsoxnm.jgnkqr(0); index < bytes.Length; index += fsoxnm.jgnkqr(5))
            {
                char high = (char)bytes[index];
                result += high;
                if (index + fsoxnm.jgnkqr(1) < bytes.Length)
                {
                    char low = (char)bytes[index + fsoxnm.jgnkqr(1)];
                    result += low;
                }
            }
            return result;
        }
    }
}
