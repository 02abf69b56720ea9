/*
 * Converts each char to exactly two bytes, low byte first, and back again, with no byte-order mark
 * and no check of surrogate pairs.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class RawUnicodeEncoding : Encoding
    {
        public override int GetByteCount(char[] chars, int index, int count)
        {
            return count*sizeof (char);
        }

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            for (var i = charCount; i > 0; i--)
            {
                var c = chars[charIndex];
                // 'A' (0x0041) becomes bytes 0x41, 0x00.
                bytes[byteIndex++] = (byte) c;
                bytes[byteIndex++] = (byte) (c >> 8);
                charIndex++;
            }
            return charCount*2;
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            // Integer division drops an odd trailing byte: 5 bytes give 2 chars.
            return count/2;
        }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            for (var i = byteCount/2; i > 0; i--)
            {
                // Rebuilds the char from the low byte plus the next byte shifted up eight bits.
                chars[charIndex] = (char) (bytes[byteIndex] | bytes[byteIndex + 1] << 8);
                charIndex++;
                byteIndex += 2;
            }
            return byteCount/2;
        }

        public override int GetMaxByteCount(int charCount)
        {
            return charCount*sizeof (char);
        }

        public override int GetMaxCharCount(int byteCount)
        {
            return byteCount/sizeof (char);
        }
    }
}
