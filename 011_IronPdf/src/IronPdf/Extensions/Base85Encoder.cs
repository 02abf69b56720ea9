/*
 * Converts between bytes and base-85 text: each big-endian 4-byte group becomes five characters
 * from '!' to 'u', and a full zero group becomes 'z'. Encode packs bytes into a uint and passes
 * full or trailing groups to EncodeBlock. Decode builds a uint from digits with PowersOf85 and
 * passes it to DecodeBlock to write the bytes. A trailing group of n bytes becomes n + 1
 * characters, and Decode reverses this by padding the missing digits.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Class Base85Encoder.
    /// </summary>
    internal sealed class Base85Encoder : IEncoder
    {
        #region Fields

        /// <summary>
        /// Place values of a group's five digits, most significant first, so the digit at position
        /// count is multiplied by PowersOf85[count].
        /// </summary>
        private static readonly uint[] PowersOf85 = { 85u * 85u * 85u * 85u, 85u * 85u * 85u, 85u * 85u, 85u, 1u };

        #endregion

        #region Methods

        /// <summary>
        /// Determines whether every character of the specified string is an encoded character.
        /// </summary>
        /// <param name="data">The string to check.</param>
        /// <returns><c>true</c> if all characters use this encoding;
        /// otherwise, <c>false</c>.</returns>
        public static bool IsMatch(string data)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data));

            // An empty string yields true; 'z' passes here even in positions where Decode rejects
            // it.
            for (var i = 0; i < data.Length; i++)
            {
                if (!IsMatchInternal(data[i]))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Encodes a byte array.
        /// </summary>
        /// <param name="data">The bytes to encode.</param>
        /// <returns>Returns the encoded string.</returns>
        public string Encode(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data));

            var result = new StringBuilder(data.Length * 5 / 4);
            var count = 0;
            uint tuple = 0;

            foreach (var b in data)
            {
                // The first byte of a group lands in the top bits: for count 0 to 3 the shift is
                // 24, 16, 8, 0.
                tuple |= (uint)b << (24 - count * 8);
                count++;

                if (count == 4)
                {
                    // Only full groups become 'z'; an all-zero trailing group is still written as
                    // digits.
                    if (tuple == 0)
                        result.Append('z');
                    else
                        EncodeBlock(result, tuple, 0);

                    count = 0;
                    tuple = 0;
                }
            }

            // Unused low bytes stay zero, and padding 4 - count trims the output to count + 1
            // characters, so one leftover byte gives two characters.
            if (count > 0)
                EncodeBlock(result, tuple, 4 - count);

            return result.ToString();
        }

        /// <summary>
        /// Decodes an encoded string.
        /// </summary>
        /// <param name="data">The string to decode.</param>
        /// <returns>Returns the decoded bytes.</returns>
        public byte[] Decode(string data)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data));

            using (var stream = new MemoryStream(data.Length * 4 / 5))
            {
                var count = 0;
                uint tuple = 0;

                foreach (var c in data)
                {
                    // 'z' means four zero bytes only at a group start, where tuple has just been
                    // reset to 0; inside a group it fails the range check below.
                    if (c == 'z' && count == 0)
                    {
                        DecodeBlock(stream, tuple, 0);
                    }
                    else
                    {
                        if (c < '!' || c > 'u')
                            throw new FormatException("The data contains an invalid character.");

                        try
                        {
                            // A group worth more than uint.MaxValue overflows in the checked
                            // context and is reported as a format error.
                            tuple = checked(tuple + (uint)(PowersOf85[count] * (c - '!')));
                        }
                        catch (OverflowException ex)
                        {
                            throw new FormatException("The data contains an invalid group.", ex);
                        }

                        count++;

                        if (count == 5)
                        {
                            DecodeBlock(stream, tuple, 0);
                            tuple = 0;
                            count = 0;
                        }
                    }
                }

                if (count == 1)
                    throw new FormatException("The data ends with an incomplete group.");

                if (count > 1)
                {
                    // Missing digits are filled with 84 ('u'), which keeps the value at least that
                    // of the original group, so the kept high bytes decode unchanged; two
                    // characters give padding 3 and one byte.
                    for (var i = count; i < 5; i++)
                    {
                        try
                        {
                            tuple = checked(tuple + 84u * PowersOf85[i]);
                        }
                        catch (OverflowException ex)
                        {
                            throw new FormatException("The data ends with an invalid group.", ex);
                        }
                    }

                    DecodeBlock(stream, tuple, 5 - count);
                }

                return stream.ToArray();
            }
        }

        /// <summary>
        /// Determines whether the specified character is an encoded character.
        /// </summary>
        /// <param name="data">The character to check.</param>
        /// <returns><c>true</c> if the character uses this encoding;
        /// otherwise, <c>false</c>.</returns>
        public bool IsMatch(char data)
        {
            return IsMatchInternal(data);
        }

        private static bool IsMatchInternal(char data)
        {
            if (data >= '!' && data <= 'u')
                return true;

            return data == 'z';
        }

        private static void EncodeBlock(StringBuilder sb, uint value, int padding)
        {
            var digits = new char[5];

            // Digits come out least significant first and fill the array from the right.
            for (var i = 4; i >= 0; i--)
            {
                digits[i] = (char)(value % 85 + '!');

                value /= 85;
            }

            // The dropped digits only encode the zero-filled low bytes.
            if ((uint)padding > 0)
                Array.Resize(ref digits, 5 - padding);

            sb.Append(digits);
        }

        private static void DecodeBlock(Stream stream, uint value, int padding)
        {
            // Writes 4 - padding bytes, high byte first: padding 3 writes one byte, 0 writes four.
            stream.WriteByte((byte)(value >> 24));

            if (padding == 3)
                return;

            stream.WriteByte((byte)((value >> 16) & 0xFF));

            if (padding == 2)
                return;

            stream.WriteByte((byte)((value >> 8) & 0xFF));

            if (padding == 1)
                return;

            stream.WriteByte((byte)(value & 0xFF));
        }

        #endregion
    }
}
