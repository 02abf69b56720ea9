using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides methods for encoding data with the Ascii85 encoding scheme.
    /// </summary>
    internal sealed class Ascii85 : BaseN
    {
        static readonly uint[] _powersOf85;

        /// <summary>
        /// Verifies that a string only contains valid Ascii85 characters.
        /// </summary>
        /// <param name="str">The string to verify.</param>
        /// <exception cref="ArgumentNullException">When <paramref name="str"/> is null.</exception>
        /// <returns>Whether the string only contains valid Ascii85 characters.</returns>
        public static bool CheckString(string str)
        {
            // Only individual characters are checked, not the length or where 'z' appears.
            if (str is null) { throw new ArgumentNullException(nameof(str)); }

            for (var i = 0; i < str.Length; i++)
            {
                if (!IsAscii85Char(str[i])) { return false; }
            }

            return true;
        }

        /// <summary>
        /// Encodes binary data into a human-readable Ascii85 string.
        /// </summary>
        /// <param name="data"></param>
        /// <exception cref="ArgumentNullException">When <paramref name="data"/> is null.</exception>
        /// <returns>A human-readable Ascii85 string.</returns>
        public string Encode(byte[] data)
        {
            if (data is null) { throw new ArgumentNullException(nameof(data)); }

            StringBuilder builder = new StringBuilder(data.Length * 5 / 4);
            uint buffer = 0;
            int count = 0;

            foreach (byte b in data)
            {
                //Push new byte onto the next free position of the group
                buffer |= (uint)b << (24 - count * 8);
                count++;

                if (count != 4) { continue; }

                //A group of four zero bytes is written as a single 'z'
                if (buffer == 0) { builder.Append('z'); }
                else { EncodeBlock(builder, buffer, 0); }

                count = 0;
                buffer = 0;
            }

            // A partial group is never shortened to 'z'. For n leftover bytes, n + 1 characters
            // are written; e.g. 2 bytes give padding 2 and 3 characters.
            if (count > 0) { EncodeBlock(builder, buffer, 4 - count); }

            return builder.ToString();
        }

        /// <summary>
        /// Decodes an Ascii85 encoded string into the original binary array.
        /// </summary>
        /// <param name="str">The Ascii85 encoded string to decode.</param>
        /// <exception cref="ArgumentNullException">When <paramref name="str"/> is null.</exception>
        /// <exception cref="FormatException">
        /// When the string contains invalid characters, has an invalid length or invalid padding.
        /// See <see cref="CheckString(string)"/>.
        /// </exception>
        /// <returns>Orginal bytes used to create Ascii85 string</returns>
        public byte[] Decode(string str)
        {
            if (str is null) { throw new ArgumentNullException(nameof(str)); }

            using MemoryStream outArray = new MemoryStream(str.Length * 4 / 5);
            uint buffer = 0;
            int count = 0;

            for (var i = 0; i < str.Length; i++)
            {
                char c = str[i];

                // 'z' counts only at a group boundary, where buffer is already zero. Inside a
                // group it fails the range check below, because 'z' lies above 'u'.
                if (c == 'z' && count == 0)
                {
                    DecodeBlock(outArray, buffer, 0);
                    continue;
                }

                if (c < '!' || c > 'u') { throw new FormatException($"Invalid Base32 character at {i}"); }

                // Five digits can exceed uint.MaxValue, so checked arithmetic turns an
                // out-of-range group into a FormatException instead of a silently wrapped value.
                try { buffer = checked(buffer + (uint)((long)_powersOf85[count] * (c - '!'))); }
                catch (OverflowException e) { throw new FormatException($"Invalid Base32 character at {i}", e); }

                count++;

                if (count != 5) { continue; }

                DecodeBlock(outArray, buffer, 0);
                count = 0;
                buffer = 0;
            }

            // A lone trailing character carries less than one byte, so it can never come from
            // Encode.
            if (count == 1) { throw new FormatException("Base32 invalid length"); }

            if (count > 1)
            {
                for (var j = count; j < 5; j++)
                {
                    // Missing digits are filled with the highest digit (84, 'u') so the truncated
                    // value rounds up. DecodeBlock then keeps only the leading bytes; e.g. 3 chars
                    // give 2 bytes.
                    try { buffer = checked(buffer + 84 * _powersOf85[j]); }
                    catch (OverflowException e) { throw new FormatException("Incorrect Base32 bit-padding", e); }
                }

                DecodeBlock(outArray, buffer, 5 - count);
            }

            return outArray.ToArray();
        }

        /// <summary>
        /// Checks whether a character is a valid Ascii85 character.
        /// </summary>
        /// <param name="c">The character to check.</param>
        /// <returns>Whether the character is a valid Ascii85 character.</returns>
        public bool IsValidChar(char c) => IsAscii85Char(c);

        /// <summary>
        /// '!' through 'u' are the 85 digit characters. 'z' is the zero-group shortcut.
        /// </summary>
        static bool IsAscii85Char(char c) => c >= '!' && c <= 'u' || c == 'z';

        static void EncodeBlock(StringBuilder builder, uint value, int padding)
        {
            char[] block = new char[5];

            // Digits are produced least significant first and stored from the end, so the block
            // reads most significant first.
            for (var i = 4; i >= 0; i--)
            {
                block[i] = (char)(value % 85 + '!');
                value /= 85;
            }

            // Dropping trailing digits keeps the most significant ones, which the decoder needs to
            // rebuild the leading bytes.
            if (padding != 0) { Array.Resize(ref block, 5 - padding); }

            builder.Append(block);
        }

        /// <summary>
        /// padding is the number of low-order bytes to leave out, from 0 to 3.
        /// </summary>
        static void DecodeBlock(Stream stream, uint value, int padding)
        {
            stream.WriteByte((byte)(value >> 24));
            if (padding == 3) { return; }

            stream.WriteByte((byte)(value >> 16 & 0xFF));
            if (padding == 2) { return; }

            stream.WriteByte((byte)(value >> 8 & 0xFF));
            if (padding == 1) { return; }

            stream.WriteByte((byte)(value & 0xFF));
        }

        public Ascii85()
        {
        }
    }
}
