/*
 * Computes a running Adler-32 checksum: Update splits the incoming value into two 16-bit sums,
 * adds the bytes block by block, reduces both sums modulo 65521 after each block and packs them
 * back, returning 1 for a null buffer.
 */
namespace IronPdf.Extensions
{
    internal sealed class Adler32
    {
        private const int Base = 65521;
        private const int NMax = 5552;

        internal long Update(long adler, byte[] buffer, int index, int length)
        {
            if (buffer == null)
            {
                return 1L;
            }

            long s1 = adler & 0xffffL;
            long s2 = (adler >> 16) & 0xffffL;

            while (length > 0)
            {
                // Blocks of at most 5552 bytes let the sums be reduced once per block; for the
                // single byte 'a' starting from 1, s1 = 98 and s2 = 98, giving 0x00620062.
                int count = length < NMax ? length : NMax;
                length -= count;

                while (count >= 16)
                {
                    for (int i = 0; i < 16; i++)
                    {
                        s1 += buffer[index++] & 0xff;
                        s2 += s1;
                    }
                    count -= 16;
                }

                while (count != 0)
                {
                    s1 += buffer[index++] & 0xff;
                    s2 += s1;
                    count--;
                }

                s1 %= Base;
                s2 %= Base;
            }

            return (s2 << 16) | s1;
        }
    }
}
