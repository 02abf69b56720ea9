/*
 * Reads out a cipher's finished output. rbbrkq sizes a buffer with yjbbpp and lets yjbbps fill it
 * from index 0. The overload copies that result into a caller's array.
 */
using System;

namespace IronPdf.Extensions
{
    class CipherResult : lvmrao
    {
        private readonly lvmrbe cipher;
        public CipherResult(lvmrbe cipher)
        {
            this.cipher = cipher;
        }

        public byte[] rbbrkq()
        {
            byte[] bytes = new byte[cipher.yjbbpp()];
            cipher.yjbbps(bytes, 0);
            return bytes;
        }

        public int rbbrkq(byte[] output, int offset)
        {
            byte[] result = rbbrkq();
            // Array.CopyTo throws if output lacks room for the whole result from offset on, so
            // nothing is truncated silently.
            result.CopyTo(output, offset);

            return result.Length;
        }
    }
}
