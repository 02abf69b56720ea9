using IronPdf.Assets.Rendering.Windows;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Stores each char as five bytes: four little-endian bytes of the char value and a trailing
    /// 0xFF. Every count is an exact multiple of five, so "AB" encodes to 10 bytes.
    /// </summary>
    internal sealed class FiveByteEncoding : Encoding
    {
        /// <summary>Gets the number of bytes produced by encoding a set of characters from the specified character array.
        /// https://docs.microsoft.com/en-us/dotnet/api/system.text.encoding.getbytecount </summary>
        /// <param name="chars">The character array containing the set of characters to encode.</param>
        /// <param name="index"> The index of the first character to encode.</param>
        /// <param name="count">The number of characters to encode.</param>
        /// <returns>Number of bytes produced by encoding the specified characters.</returns>
        public override int GetByteCount(char[] chars, int index, int count)
        {
            // Exact count, not an estimate, since every char takes five bytes; a large count can
            // overflow int.
            return count * 5;
        }

        /// <summary>Encodes a set of characters from the specified character array and any byte array into the specified byte array.</summary>
        /// <param name="chars">The character array containing the set of characters to encode.</param>
        /// <param name="charIndex">The index of the first character to encode.</param>
        /// <param name="charCount">The number of characters to encode.</param>
        /// <param name="bytes">The byte array to contain the encoded results.</param>
        /// <param name="byteIndex">The index at which to start writing the resulting bytes.</param>
        /// <returns>The actual number of bytes written at bytes.</returns>
        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            int remaining = charCount;
            while (remaining > 0)
            {
                char ch = chars[charIndex];
                bytes[byteIndex++] = (byte) ch;
                // A char is 16 bits, so the shifts by 16 and 24 always yield zero; only the first
                // two bytes carry data.
                bytes[byteIndex++] = (byte) ((uint) ch >> 8);
                bytes[byteIndex++] = (byte) ((uint) ch >> 16);
                bytes[byteIndex++] = (byte) ((uint) ch >> 24);
                // The fifth byte is always 0xFF and is skipped, not checked, when decoding.
                bytes[byteIndex++] = (byte) byte.MaxValue;
                ++charIndex;
                --remaining;
            }
            return charCount * 5;
        }

        /// <summary>Gets the number of characters produced by decoding a specified sequence of bytes from a specified byte array.
        /// https://docs.microsoft.com/en-us/dotnet/api/system.text.encoding.getcharcount </summary>
        /// <param name="bytes">The byte array containing the sequence of bytes to decode.</param>
        /// <param name="index">The index of the first byte to decode.</param>
        /// <param name="count">The number of bytes to decode.</param>
        /// <returns>The number of characters produced by decoding the specified sequence of bytes.</returns>
        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            // Integer division drops a trailing partial group, so 12 bytes give 2 chars and the
            // last 2 bytes are ignored.
            return count / 5;
        }

        /// <summary>Decodes a sequence of bytes from the specified byte array into the specified character array.</summary>
        /// <param name="bytes">The byte array containing the sequence of bytes to decode.</param>
        /// <param name="byteIndex">The index of the first byte to decode.</param>
        /// <param name="byteCount">The number of bytes to decode.</param>
        /// <param name="chars">The character array to contain the resulting set of characters.</param>
        /// <param name="charIndex">The index at which to start writing the resulting set of characters.</param>
        /// <returns>The actual number of characters written into chars.</returns>
        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            int remaining = byteCount;
            // Stops once fewer than five bytes remain, matching the truncation in GetCharCount.
            while (remaining >= 5)
            {
                // Casting to char keeps only the low 16 bits, so bytes 2 and 3 have no effect on
                // the result.
                chars[charIndex] = (char) ((int) bytes[byteIndex] | (int) bytes[byteIndex + 1] << 8 | (int) bytes[byteIndex + 2] << 16 | (int) bytes[byteIndex + 3] << 24);
                byteIndex += 5;
                ++charIndex;
                remaining -= 5;
            }
            // Reports byteCount / 5, the same number of chars the loop wrote.
            return byteCount / 5;
        }

        /// <summary>Returns the maximum number of bytes produced by encoding the specified number of characters.</summary>
        /// <param name="charCount">The number of characters to encode.</param>
        /// <returns>The maximum number of bytes produced by encoding the specified number of characters.</returns>
        public override int GetMaxByteCount(int charCount)
        {
            return charCount * 5;
        }

        /// <summary>Returns the maximum number of characters produced by decoding the specified number of bytes.</summary>
        /// <param name="byteCount">The number of bytes to decode.</param>
        /// <returns>The maximum number of characters produced by decoding the specified number of bytes.</returns>
        public override int GetMaxCharCount(int byteCount)
        {
            return byteCount / 5;
        }
    }
}
