/*
 * Converts bytes to and from base-85 text, where each 4-byte big-endian group becomes five
 * characters from '!' to 'u' and 'z' stands for a whole all-zero group. Encode packs bytes into a
 * uint buffer and passes each full or trailing group to AppendBlock, which writes the digits most
 * significant first and trims a trailing group to one more character than it has bytes. Decode
 * reverses this: it builds each group's value from digits weighted by powersOf85, pads a short
 * final group with the highest digit, and lets WriteBlock drop the padded bytes. IsValid and
 * IsValidCharacter test single characters only, not how the groups are laid out.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class Base32 : Base32Common
    {
        private const char FirstChar = '!';
        private const char LastChar = 'u';
        private const char ZeroChar = 'z';

        private static readonly uint[] powersOf85;
    
        /// <summary>
        /// Only the characters are checked, so Decode can still throw on a string this accepts,
        /// such as "!" (a one-character final group) or a 'z' in the middle of a group.
        /// </summary>
        public static bool IsValid(string text)
    {
            if (text == null) throw new ArgumentNullException(nameof(text));
    
            int length = 0;
    
            // Every character has to be a valid encoded character
            while (length < text.Length)
            {
                if (!IsEncodedChar(text[length]))
                {
                    return false;
                }

                length++;
            }
    
            return true;
        }
    
        public string Encode(byte[] data)
    {
            if (data == null) throw new ArgumentNullException(nameof(data));
    
            var encoded = new StringBuilder(data.Length * 5 / 4);
    
            uint buffer = 0;
    
            // Count of bytes collected in the current group (0 to 4)
            int leftover_count = 0;
    
            foreach (byte b in data)
            {
                // The shift is 24, 16, 8 and then 0 for the group's first to fourth byte, so the
                // first byte ends up in the high byte of the buffer.
                buffer |= ((uint)b << ((24 - leftover_count * 8) & 31));
                leftover_count++;
    
                if (leftover_count == 4)
                {
                    // An all-zero group is written as a single char
                    if (buffer == 0)
                    {
                        encoded.Append(ZeroChar);
                    }
                    else
                    {
                        AppendBlock(encoded, buffer, 0);
                    }
    
                    leftover_count = 0;
                    buffer = 0;
                }
            }
    
            // A trailing group of 1 to 3 bytes keeps zeros in its low bytes, and passing 4 minus
            // the count trims the output, so 1 byte gives 2 characters. 'z' is never used for a
            // partial group.
            if (leftover_count > 0)
            {
                AppendBlock(encoded, buffer, 4 - leftover_count);
            }
    
            return encoded.ToString();
        }
    
    public byte[] Decode(string text)
    {
            if (text == null) throw new ArgumentNullException(nameof(text));
    
            MemoryStream memory = new MemoryStream(text.Length * 4 / 5);
            try
            {
                int numLeftovers = 0;
                uint tmp = 0;
                int currStreamIndex = 0;
                
                while (currStreamIndex < text.Length)
                {
                    var curr = text[currStreamIndex];
                    // 'z' expands only at the start of a group, where tmp is still 0. Anywhere
                    // else it falls through, and because 'z' is above 'u' it is rejected.
                    if (curr == ZeroChar && numLeftovers == 0)
                    {
                        WriteBlock(memory, tmp, 0);
                    }
                    else
                    {
                        if (curr < FirstChar || curr > LastChar)
                            throw new FormatException("Invalid character in encoded data.");
    
                        try
                        {
                            // Checked arithmetic is needed because five digits can reach 85^5 − 1,
                            // which is more than uint.MaxValue. For example, "uuuuu" overflows and
                            // is reported as a FormatException.
                            tmp = checked(tmp + powersOf85[numLeftovers] * (uint)(curr - FirstChar));
                        }
                        catch (OverflowException e)
                        {
                            throw new FormatException("Encoded group is out of range.", e);
                        }
    
                        numLeftovers++;
    
                        if (numLeftovers == 5)
                        {
                            WriteBlock(memory, tmp, 0);
                            numLeftovers = 0;
                            tmp = 0;
                        }
                    }
    
                    currStreamIndex = currStreamIndex + 1;
                }
    
                // A single leftover digit carries less than one byte of data, so it cannot be
                // decoded.
                if (numLeftovers == 1)
                {
                    throw new FormatException("The last encoded group has a single character.");
                }
    
                if (numLeftovers > 1)
                {
                    // Missing digits are filled with 'u' (84) so that the value rounds back up to
                    // the original high bytes. For example, 2 leftover digits get 3 pad digits,
                    // and WriteBlock is then told to drop 3 bytes and writes only 1.
                    for (int i = numLeftovers; i < 5; i++)
                    {
                        try
                        {
                            tmp = checked(tmp + 84 * powersOf85[i]);
                        }
                        catch (OverflowException e)
                        {
                            throw new FormatException("The last encoded group is out of range.", e);
                        }
                    }
    
                    WriteBlock(memory, tmp, 5 - numLeftovers);
                }
    
                return memory.ToArray();
            }
            finally
            {
                memory?.Dispose();
            }
        }
    
    public bool IsValidCharacter(char value)
    {
            return IsEncodedChar(value);
        }
    
        #region Support functions
        private static bool IsEncodedChar(char value)
        {
            if (value >= FirstChar && value <= LastChar)
            {
                return true;
            }
    
            return value == ZeroChar;
        }
    
        /// <summary>
        /// Appends encoded chars to StringBuilder.
        /// </summary>
        private static void AppendBlock(StringBuilder encoded, uint buffer, int numLeftovers)
        {
            var chars = new char[5];
    
            // Repeated division by 85 yields the least significant digit first, so the array is
            // filled from index 4 down to 0.
            for (int i = 4; i >= 0; i--)
            {
                chars[i] = (char)((buffer % 85) + FirstChar);
                buffer /= 85;
            }
    
            if (numLeftovers != 0)
            {
                // Shrinking keeps the leading, most significant characters and drops the ones that
                // encode only the padding bytes.
                Array.Resize(ref chars, 5 - numLeftovers);
            }
    
            encoded.Append(chars);
        }
    
        private static void WriteBlock(Stream memory, uint buffer, int numLeftover)
        {
            var stream = memory;
            // numLeftover is the number of low bytes to leave out: 0 writes all four bytes, and 3
            // writes only the high byte.
            byte first = (byte) (buffer >> 24);
    
            stream.WriteByte(first);
    
            if (numLeftover == 3)
            {
                return;
            }
    
            memory.WriteByte((byte) ((buffer >> 16) & 255));
    
            if (numLeftover == 2)
            {
                return;
            }
    
            memory.WriteByte((byte) ((buffer >> 8) & 255));
    
            if (numLeftover == 1)
            {
                return;
            }
    
            memory.WriteByte((byte) (buffer & 255));
        }
        #endregion
    }
}
