/*
 * Converts between bytes and Ascii85 text. Each group of four bytes is read big-endian into a
 * 32-bit value and becomes five base-85 digits offset from '!'; an all-zero group is shortened to
 * 'z'. Encoding builds each value byte by byte and writes it out through AppendBlock. Decoding
 * sums the digits with the Pow85 weights and writes four bytes through WriteBlock. A short final
 * group is padded (zeros when encoding, digit value 84 when decoding), and the padded tail is
 * trimmed so the length survives a round trip.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    sealed class dqupux : dqupva
    {
        /// <summary>
        /// True when every character is a digit or 'z', and true for an empty string; where a 'z'
        /// sits is not checked, so a passing string can still fail in qqwldd.
        /// </summary>
        public static bool qqwlcz(string bkp)
        {
            if (bkp == null) // exception
                throw new ArgumentNullException("input");

            for (int i = 0; i < bkp.Length; i++)
            {
                if (!IsEncodedChar(bkp[i]))
                    return false;
            }

            return true;
        }

        public string qqwlde(byte[] cagx)
        {
            if (cagx == null) // exception
                throw new ArgumentNullException("data");

            // Output is about five characters per four bytes, so this sizes the builder up front.
            StringBuilder colection = new StringBuilder(cagx.Length * 5 / 4);

            int accumulator = 0;
            uint acc = 0;
            byte[] objData = cagx;
            for (int i = 0; i < objData.Length; i++)
            {
                byte b = objData[i];
                // The first byte of a group lands in the top 8 bits, so bytes 01 02 03 04 give
                // 0x01020304.
                acc |= (uint)b << (24 - accumulator * 8);
                accumulator++;

                if (accumulator == 4)
                {
                    if (acc == 0)
                        colection.Append('z');
                    else
                        AppendBlock(colection, acc, 0);

                    accumulator = 0;
                    acc = 0;
                }
            }

            // A partial group keeps zeros in its low bytes and drops 4 - accumulator characters,
            // so one leftover byte yields two characters.
            if (accumulator > 0)
                AppendBlock(colection, acc, 4 - accumulator);

            return colection.ToString();
        }

        public byte[] qqwldd(string cagt)
        {
            if (cagt == null)
            { // exception
                throw new ArgumentNullException(nameof(cagt));
            }

            using (var stream = new MemoryStream(cagt.Length * 4 / 5))
            {
                int accumulator = 0;
                uint acc = 0;
                for (int i = 0; i < cagt.Length; i++)
                {
                    char c = cagt[i];
                    // 'z' stands for four zero bytes only at a group boundary, where acc is
                    // already reset to zero; anywhere else it fails the range check below.
                    if (c == 'z' && accumulator == 0)
                    {
                        WriteBlock(stream, acc, 0);
                        continue;
                    }

                    if (c < '!' || c > 'u')
                        throw new FormatException("Unexpected character");

                    try
                    {
                        // Digits are weighted most significant first, and checked turns a group
                        // above uint.MaxValue, such as "uuuuu", into a FormatException.
                        acc = checked(acc + Pow85[accumulator] * (uint)(c - '!'));
                    }
                    catch (OverflowException ex)
                    {
                        throw new FormatException("Malformed data", ex);
                    }

                    accumulator++;
                    if (accumulator == 5)
                    {
                        WriteBlock(stream, acc, 0);
                        accumulator = 0;
                        acc = 0;
                    }
                }

                // A single trailing digit cannot carry a whole byte, so it is rejected.
                if (accumulator == 1)
                    throw new FormatException("Incomplete base85 input");
                else if (accumulator > 1)
                {
                    // Missing digits are filled with 84, so dropping the low bytes gives back the
                    // encoded ones; with two digits read, padding 3 makes WriteBlock emit one
                    // byte.
                    for (int i = accumulator; i < 5; i++)
                    {
                        try
                        {
                            acc = checked(acc + 84u * Pow85[i]);
                        }
                        catch (OverflowException ex)
                        {
                            throw new FormatException("Malformed data", ex);
                        }
                    }

                    WriteBlock(stream, acc, 5 - accumulator);
                }

                return stream.ToArray();
            }
        }

        /// <summary>
        /// Instance form of the same character test.
        /// </summary>
        public bool qqwldf(char cahb)
        {
            return IsEncodedChar(cahb);
        }

        private static bool IsEncodedChar(char value)
        {
            if (value >= '!' && value <= 'u')
                return true;

            return value == 'z';
        }

        private static void AppendBlock(StringBuilder builder, uint value, int padding)
        {
            char[] encode = new char[5];
            // Repeated division by 85 fills the digits from the least significant end, so the
            // value 85 becomes "!!!\"!".
            for (int i = 4; i >= 0; i--)
            {
                encode[i] = (char)((value % 85) + '!');
                value /= 85;
            }

            if (padding != 0)
            {
                // The resize keeps the leading, most significant characters.
                Array.Resize(ref encode, 5 - padding);
            }

            builder.Append(encode);
        }

        private static void WriteBlock(Stream stream, uint value, int padding)
        {
            // Bytes go out most significant first, and padding n stops n bytes early.
            stream.WriteByte((byte)(value >> 24));
            if (padding == 3)
                return;
            stream.WriteByte((byte)(value >> 16 & 0xFF));
            if (padding == 2)
                return;
            stream.WriteByte((byte)(value >> 8 & 0xFF));
            if (padding == 1)
                return;
            stream.WriteByte((byte)(value & 0xFF));
        }

        static dqupux()
        {
            // Weights for digit positions 0 to 4, most significant first; 85^4 is 52200625, which
            // fits in a uint.
            Pow85 = new uint[]
            {
            85 * 85 * 85 * 85,
            85 * 85 * 85,
            85 * 85,
            85,
            1
            };
        }

        private static readonly uint[] Pow85;
    }
}
