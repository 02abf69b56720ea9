/*
 * Extension that writes a byte range to a CharWriter in blocks of up to 57 bytes. It turns each
 * block into chars with fromBase64_ByteArray_getChars and writes them before it moves on.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    static partial class Base64File
    {
        public static async Task WriteAsync(this CharWriter writer, byte[] buffer, int offset, int count)
        {
            if (buffer is null)
            {
                throw new ArgumentNullException();
            }
            if (offset < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (count > (buffer.Length - offset))
            {
                throw new ArgumentOutOfRangeException();
            }

            // The buffer gets four chars per input byte, capped at 4096, which is above 57 * 4 =
            // 228 for a full block.
            var chars = new char[Math.Min(count * 4, 4096)];

            int end = offset + count;
            while (offset < end)
            {
                // The last block takes whatever remains, so 130 bytes go out as 57, 57 and 16.
                int blockSize = (count < 57) ? count : 57;
                int charsWritten = fromBase64_ByteArray_getChars(buffer, offset, blockSize, chars);
                await writer.WriteAsync(chars, 0, charsWritten).ConfigureAwait(false);
                offset += blockSize;
                // count tracks the bytes still left, and that value sets the next block size.
                count -= blockSize;
            }
        }
    }
}
