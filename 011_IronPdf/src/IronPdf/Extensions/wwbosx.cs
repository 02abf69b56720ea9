/*
 * Decodes bytes one-to-one into chars by widening each byte value to a char code, so byte and char
 * counts are always equal. Convert truncates to the output room it is given.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal class wwbosx : Decoder
    {
        public override int GetCharCount(byte[] bytes,
            int index,
            int count)
        {
            return count;
        }

        public override int GetChars(byte[] bytes,
            int byteIndex,
            int byteCount,
            char[] chars,
            int charIndex)
        {
            // The caller must give chars room for byteCount entries from charIndex; otherwise the
            // indexer throws IndexOutOfRangeException.
            for (var i = byteIndex; i < byteIndex + byteCount;)
            {
                chars[charIndex++] = (char)bytes[i++];
            }

            return byteCount;
        }

        public override void Convert(byte[] bytes,
            int byteIndex,
            int byteCount,
            char[] chars,
            int charIndex,
            int charCount,
            bool flush,
            out int bytesUsed,
            out int charsUsed,
            out bool completed)
        {
            // With less output room than input, only charCount bytes are taken. For example, 10
            // bytes into 4 slots converts 4 and leaves 6 unconsumed, and both used counts come
            // back as 4.
            if (charCount >= byteCount)
            {
                completed = wwbpct.dulxbi(1) != 0;
            }
            else
            {
                byteCount = charCount;
                completed = wwbpct.dulxbi(0) != 0;
            }

            var charPos = charIndex;
            var byteEnd = byteIndex + byteCount;
            for (var i = byteIndex; i < byteEnd;)
            {
                chars[charPos++] = (char)bytes[i++];
            }

            charsUsed = byteCount;
            bytesUsed = byteCount;
        }
    }
}
