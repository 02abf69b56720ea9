/*
 * Converts bytes to and from Ascii85 text, where each group of four bytes is read as a big-endian
 * 32-bit value and written as five base-85 digits offset from '!'. Encode builds up each group and
 * hands it to AppendBits, writing 'z' for an all-zero group and a shortened group for a trailing
 * remainder. Decode reverses this, weighting digits by DECODE_TABLE and emitting bytes through
 * WriteBufferVal. Calls share no state beyond the read-only place-value table.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides methods for encoding byte arrays to and from Ascii85 format.
    /// </summary>
    sealed class Ascii85Encoder : BaseEncoder
    {
        /// <summary>
        /// Place values of the five digits in a group, most significant first, so DECODE_TABLE[bc]
        /// weights the digit at position bc.
        /// </summary>
        static readonly uint[] DECODE_TABLE = new uint[] { 85 * 85 * 85 * 85, 85 * 85 * 85, 85 * 85, 85, 1 };

        /// <summary>
        /// Tests a string to determine whether it consists only of Ascii85 characters.
        /// </summary>
        /// <param name="str">The string to test.</param>
        /// <returns>True if every character is an Ascii85 character; otherwise, false.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is <c>null</c>.</exception>
        public static bool IsAscii85String(string str)
        {
            if (str == null)
                throw new ArgumentNullException("str");

            for (int i = 0; i < str.Length; i++)
            {
                // 'z' passes this test at any position, while Decode accepts it only at the start
                // of a group.
                if (!IsAscii85CharInternal(str[i]))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Encodes a byte array to an Ascii85 string.
        /// </summary>
        /// <param name="data">The byte array to be encoded.</param>
        /// <returns>The encoded Ascii85 string.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="data"/> is <c>null</c>.</exception>
        public string Encode(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException("data");

            StringBuilder sb = new StringBuilder(data.Length * 5 / 4);
            int bc;
            uint bufferVal;

            bc = 0;
            bufferVal = 0;

            for (int i = 0; i < data.Length; i++)
            {
                // Byte bc lands in bits 31..24 for bc = 0 down to bits 7..0 for bc = 3, so bytes
                // 0x01 0x02 leave 0x01020000 while the group is still open.
                bufferVal |= (uint)data[i] << (24 - bc * 8);

                bc++;

                if (bc == 4)
                {
                    // A full all-zero group is shortened to a single 'z' instead of five '!'
                    // characters.
                    if (bufferVal == 0)
                        sb.Append('z');
                    else
                        AppendBits(sb, bufferVal, 0);

                    bc = 0;
                    bufferVal = 0;
                }
            }

            // The unfilled low bytes stay zero, and only bc + 1 characters are kept, so one
            // trailing byte yields two characters and three trailing bytes yield four.
            if (bc > 0)
                AppendBits(sb, bufferVal, 4 - bc);

            return sb.ToString();
        }

        /// <summary>
        /// Decodes an Ascii85-encoded string.
        /// </summary>
        /// <param name="str">The encoded string.</param>
        /// <returns>The decoded byte array.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is <c>null</c>.</exception>
        /// <exception cref="FormatException"></exception>
        public byte[] Decode(string str)
        {
            if (str == null)
                throw new ArgumentNullException("str");

            int bc;
            uint bufferVal;
            int value;

            MemoryStream ms = new MemoryStream(str.Length * 4 / 5);

            try
            {
                bc = 0;
                bufferVal = 0;

                for (int i = 0; i < str.Length; i++)
                {
                    char c = str[i];

                    // bufferVal is zero whenever bc is 0, so this writes four zero bytes; a 'z'
                    // inside a group falls through to the range check and throws.
                    if (c == 'z' && bc == 0)
                        WriteBufferVal(ms, bufferVal, 0);
                    else if (c >= '!' && c <= 'u')
                    {
                        try
                        {
                            // Five digits can describe values above the 32-bit range, which four
                            // bytes cannot produce, so the checked arithmetic turns such groups
                            // into a FormatException.
                            bufferVal = checked(bufferVal + (uint)(DECODE_TABLE[bc] * (c - '!')));
                        }
                        catch (OverflowException ex)
                        {
                            throw new FormatException("The string was not in a valid Ascii85 format. Invalid Ascii85 character found.", ex);
                        }

                        bc++;

                        if (bc == 5)
                        {
                            WriteBufferVal(ms, bufferVal, 0);
                            bc = 0;
                            bufferVal = 0;
                        }
                    }
                    else
                        throw new FormatException("The string was not in a valid Ascii85 format. Invalid Ascii85 character found.");
                }

                // One leftover digit carries fewer than eight bits, too few to form even one byte.
                if (bc == 1)
                    throw new FormatException("The string was not in a valid Ascii85 format. Ascii85 length mod 5 cannot be 1.");

                if (bc > 1)
                {
                    // Missing digits are filled with 'u', the highest digit, so the value rounds
                    // up past the low-order loss from the encoder's truncation and the kept high
                    // bytes match the originals.
                    for (value = bc; value < 5; value++)
                    {
                        try
                        {
                            bufferVal = checked(bufferVal + unchecked((uint)('u' - '!')) * DECODE_TABLE[value]);
                        }
                        catch (OverflowException ex)
                        {
                            throw new FormatException("The string was not in a valid Ascii85 format. Ascii85 encoded string is invalid, because there's invalid Ascii85 stray bit(s).", ex);
                        }
                    }

                    // The count of missing digits sets how many bytes are dropped: bc = 2 writes
                    // one byte, bc = 4 writes three.
                    WriteBufferVal(ms, bufferVal, 5 - bc);
                }

                return ms.ToArray();
            }
            finally
            {
                // ToArray has already copied the bytes out, so disposing the stream here does not
                // affect the returned array.
                if (!(ms is null))
                    ((IDisposable)ms).Dispose();
            }
        }

        /// <summary>
        /// Tests a character to determine whether it's an Ascii85 character.
        /// </summary>
        /// <param name="c">The character to test.</param>
        /// <returns>True if the character is Ascii85-encoded; otherwise, false.</returns>
        public bool IsAscii85Char(char c)
        {
            return IsAscii85CharInternal(c);
        }

        static bool IsAscii85CharInternal(char c)
        {
            return (c >= '!' && c <= 'u' || c == 'z');
        }

        static void AppendBits(StringBuilder sb, uint unsignedBits, int strayBitCount)
        {
            int i;
            char[] c = new char[5];

            // Digits are produced from least significant at index 4 back to index 0, which puts
            // the most significant digit first in the output.
            for (i = 4; i >= 0; i--)
            {
                c[i] = (char)((int)(unsignedBits % 85) + '!');
                unsignedBits /= 85;
            }

            // Trimming removes the low-order digits from the end, which encode only the zero
            // padding bytes.
            if (strayBitCount != 0)
                Array.Resize(ref c, 5 - strayBitCount);

            sb.Append(c);
        }

        /// <summary>
        /// Writes the value big-endian and stops early: strayBitCount 3, 2 and 1 write one, two and
        /// three bytes, and 0 writes all four.
        /// </summary>
        static void WriteBufferVal(Stream stream, uint bitVal, int strayBitCount)
        {
            stream.WriteByte((byte)(bitVal >> 24));

            if (strayBitCount == 3)
                return;

            stream.WriteByte((byte)(bitVal >> 16 & 0xFF));

            if (strayBitCount == 2)
                return;

            stream.WriteByte((byte)(bitVal >> 8 & 0xFF));

            if (strayBitCount == 1)
                return;

            stream.WriteByte((byte)(bitVal & 0xFF));
        }
    }
}
