/*
 * Encodes bytes as Base64 text over several WriteAsync calls and passes the characters to
 * WriteCharsAsync. Base64 turns every 3 bytes into 4 chars, so up to two trailing bytes of a call
 * wait in bytesBuffer, counted by bytesBufferCount, until the next call completes them. FlushAsync
 * must follow the last write so any waiting bytes are emitted.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    abstract partial class Base64Calculator
    {

        internal async Task WriteAsync(byte[] data, int offset, int count)
        {
            if (data is null)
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

            if (count > (data.Length - offset))
            {
                throw new ArgumentOutOfRangeException();
            }

            // Held bytes are completed to a full triple first. For example, 2 held plus 5 new uses
            // 1 new byte, emits 4 chars and leaves 4 bytes for the code below.
            if (bytesBufferCount > 0)
            {
                int bytesToCopy = bytesBufferCount;
                while (bytesToCopy < 3 && count > 0)
                {
                    bytesBuffer[bytesToCopy++] = data[offset++];
                    count--;
                }

                // The input ran out before a triple was complete, so the bytes are kept for the
                // next call and nothing is written.
                if (count == 0 && bytesToCopy < 3)
                {
                    bytesBufferCount = bytesToCopy;
                    return;
                }

                int charsWritten = Convert.ToBase64CharArray(bytesBuffer, 0,
                                                             3, charsBuffer, 0);

                await WriteCharsAsync(charsBuffer, 0, charsWritten).ConfigureAwait(false);
            }

            // The remainder is held back so the loop encodes only whole triples. Continuing the
            // example, 4 bytes leave 1 held and 3 encoded.
            bytesBufferCount = count % 3;
            if (bytesBufferCount > 0)
            {
                count -= bytesBufferCount;
                if (bytesBuffer is null)
                {
                    bytesBuffer = new byte[3];
                }

                for (int i = 0; i < bytesBufferCount; i++)
                {
                    bytesBuffer[i] = data[offset + count + i];
                }
            }
            int end = offset + count;
            // 57 is a multiple of 3 and encodes to 76 chars, so no chunk is padded in the middle
            // of the output.
            int lengthPerIteration = 57;
            while (offset < end)
            {
                if ((offset + lengthPerIteration) > end)
                {
                    lengthPerIteration = end - offset;
                }

                int charsWritten = Convert.ToBase64CharArray(data, offset, lengthPerIteration, charsBuffer, 0);

                await WriteCharsAsync(charsBuffer, 0, charsWritten).ConfigureAwait(false);

                offset += lengthPerIteration;
            }
        }

        internal async Task FlushAsync()
        {
            if (bytesBufferCount > 0)
            {
                // The 1 or 2 held bytes are encoded here, and Base64 pads them with '=' up to 4
                // chars.
                int charsWritten = Convert.ToBase64CharArray(bytesBuffer, 0, bytesBufferCount, charsBuffer, 0);

                await WriteCharsAsync(charsBuffer, 0, charsWritten).ConfigureAwait(false);

                bytesBufferCount = 0;
            }
        }
    }
}
