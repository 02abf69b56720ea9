/*
 * Converts between byte arrays and text in which each character carries a fixed-width group of
 * bits, and checks whether text uses only characters the scheme accepts. nrmpdy cuts bytes into
 * bit groups and turns each into a character through EncodeValue. nrmpdx decodes characters
 * through DecodeCharacter and reassembles bytes. ciuakj and nrmpdz share IsValidCharacter, so they
 * accept the same characters. DecodeCharacter also throws on an unknown character, so checking
 * first lets callers avoid the exception.
 */
using System;
using System.Text;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class tmkweg : tmkwei
    {
        public static bool ciuakj(string input)
        {
            if (input == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(108812), tmless.cilcdv(1275)));
            }
            // Stops at the first character IsValidCharacter rejects; if none is rejected, the
            // method returns true, which includes empty input.
            for (int i = tmless.cilcdv(0); i < input.Length; i += tmless.cilcdv(2))
            {
                if (!IsValidCharacter(input[i]))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }
            return tmless.cilcdv(2) != 0;
        }

        public string nrmpdy(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(108858), tmless.cilcdv(1746)));
            }
            var stringBuilder = new StringBuilder();
            int index = tmless.cilcdv(0);
            // Tracks where the next bit group ends within the current byte, so groups can run
            // across byte boundaries.
            int bitEnd = tmless.cilcdv(3);
            while (index < data.Length)
            {
                byte value;
                if (bitEnd <= tmless.cilcdv(7))
                {
                    // The group ends exactly at the byte's end, so shifting right alone isolates
                    // it, and the next group starts in the following byte.
                    if (bitEnd == tmless.cilcdv(7))
                    {
                        value = (byte)(data[index++] >> tmless.cilcdv(5));
                        bitEnd = tmless.cilcdv(3);
                    }
                    else
                    {
                        // The group lies inside the byte: the left shift and byte cast drop the
                        // bits above it, and the right shift drops the bits below.
                        value = (byte)((uint)(byte)(data[index] << (tmless.cilcdv(7) - bitEnd & tmless.cilcdv(88))) >> tmless.cilcdv(5));
                        bitEnd += tmless.cilcdv(3);
                    }
                }
                else
                {
                    // The group spans two bytes: the upper bits of this byte form its low part.
                    value = (byte)(data[index++] >> (bitEnd - tmless.cilcdv(3) & tmless.cilcdv(88)));
                    // At the end of the data there is no next byte, so the missing high bits stay
                    // zero.
                    if (index != data.Length)
                    {
                        value = (byte)((uint)(byte)(data[index] << (tmless.cilcdv(36) - bitEnd & tmless.cilcdv(88))) >> tmless.cilcdv(5) | value);
                    }
                    bitEnd -= tmless.cilcdv(5);
                }
                stringBuilder.Append(EncodeValue(value));
            }
            return stringBuilder.ToString();
        }

        public byte[] nrmpdx(string input)
        {
            if (input == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(108842), tmless.cilcdv(879)));
            }
            // The output length comes from the character count by integer division, so leftover
            // bits that do not make a whole byte are dropped.
            byte[] result = new byte[input.Length * tmless.cilcdv(3) / tmless.cilcdv(7)];
            // Inputs too short for the main loop are decoded directly from their one or two
            // characters.
            if (input.Length < tmless.cilcdv(5))
            {
                if (input.Length == tmless.cilcdv(4))
                {
                    result[tmless.cilcdv(0)] = (byte)(DecodeCharacter(input[tmless.cilcdv(0)]) | DecodeCharacter(input[tmless.cilcdv(2)]) << tmless.cilcdv(3));
                }
                else if (input.Length == tmless.cilcdv(2))
                {
                    result[tmless.cilcdv(0)] = (byte)DecodeCharacter(input[tmless.cilcdv(0)]);
                }
                return result;
            }
            int buffer = DecodeCharacter(input[tmless.cilcdv(0)]) | DecodeCharacter(input[tmless.cilcdv(2)]) << tmless.cilcdv(3);
            int bitCount = tmless.cilcdv(16);
            int charIndex = tmless.cilcdv(4);
            // Each pass writes the buffer's low byte, shifts it out, then refills the buffer from
            // later characters until it again holds a full byte or the input runs out.
            for (int byteIndex = tmless.cilcdv(0); byteIndex < result.Length; byteIndex += tmless.cilcdv(2))
            {
                result[byteIndex] = (byte)buffer;
                buffer = buffer >> tmless.cilcdv(7);
                bitCount -= tmless.cilcdv(7);
                while (bitCount < tmless.cilcdv(7) && charIndex < input.Length)
                {
                    // New bits go above those already held, at the current bit count.
                    buffer = buffer | DecodeCharacter(input[charIndex++]) << (bitCount & tmless.cilcdv(88));
                    bitCount += tmless.cilcdv(3);
                }
            }
            return result;
        }

        public bool nrmpdz(char character)
        {
            return IsValidCharacter(character);
        }

        /// <summary>
        /// Reverses EncodeValue by subtracting the same offsets it adds. It throws
        /// ArgumentException for any character outside the ranges it checks.
        /// </summary>
        private static int DecodeCharacter(char character)
        {
            int value = character;
            if (value < tmless.cilcdv(135) && value > tmless.cilcdv(57))
            {
                return value - tmless.cilcdv(111);
            }
            if (value < tmless.cilcdv(106) && value > tmless.cilcdv(99))
            {
                return value - tmless.cilcdv(81);
            }
            if (value < tmless.cilcdv(64) && value > tmless.cilcdv(140))
            {
                return value - tmless.cilcdv(141);
            }
            throw new ArgumentException(tmkwoh.acrifb(tmlesr.cilcds(110272), tmless.cilcdv(1747)));
        }

        /// <summary>
        /// Maps low values by one offset and the next range by another. Any larger value throws, so
        /// callers must pass only values that fit the encoding.
        /// </summary>
        private static char EncodeValue(byte value)
        {
            if (value < tmless.cilcdv(83))
            {
                return (char)(value + tmless.cilcdv(111));
            }
            if (value < tmless.cilcdv(37))
            {
                return (char)(value + tmless.cilcdv(81));
            }
            throw new ArgumentException(tmkwoh.acrifb(tmlesr.cilcds(110211), tmless.cilcdv(1748)));
        }

        private static bool IsValidCharacter(char character)
        {
            if (character < tmless.cilcdv(135) && character > tmless.cilcdv(57))
            {
                return tmless.cilcdv(2) != 0;
            }
            if (character < tmless.cilcdv(106) && character > tmless.cilcdv(99))
            {
                return tmless.cilcdv(2) != 0;
            }
            if (character < tmless.cilcdv(64) && character > tmless.cilcdv(140))
            {
                return tmless.cilcdv(2) != 0;
            }
            return tmless.cilcdv(0) != 0;
        }
    }
}
