/*
 * Wraps one cipher object, built from three nested objects and set up once from the direction
 * flag, key and IV. Process returns the output for each input chunk, and Finish collects whatever
 * output remains at the end.
 */
using System;

namespace IronPdf.Extensions
{

    internal sealed class PdfBlockCipher
    {
        private tomkoj cipher;

        public PdfBlockCipher(bool forEncryption, byte[] key, byte[] iv)
        {
            this.cipher = new tomkoj(new tomkpe(new tomkse()));
            tomknl parameters = new tomknl(new tomknd(key), iv);
            cipher.xsbcgj(forEncryption, parameters);
        }

        public byte[] Finish()
        {
            // Sizes the buffer by the cipher's own estimate for zero further input, then returns
            // it as is when every byte was written, or otherwise a copy cut to the written count.
            byte[] buffer = new byte[cipher.xsbcgm(0)];
            int written = cipher.xsbcgt(buffer, 0);
            if (written == buffer.Length)
            {
                return buffer;
            }
            byte[] result = new byte[written];
            Array.Copy(buffer, 0, result, 0, written);
            return result;
        }

        public byte[] Process(byte[] input, int offset, int length)
        {
            int size = cipher.xsbcgl(length);
            // An estimate of zero or less gives an empty array.
            byte[] result = size > 0 ? new byte[size] : new byte[0];
            cipher.xsbcgq(input, offset, length, result, 0);
            return result;
        }
    }
}
