/*
 * Computes an Adler-32 checksum over a byte range, continuing from a previous hash so data can be
 * fed in pieces. The low 16 bits of the hash hold the running byte sum s1 and the high 16 bits
 * hold the sum of sums s2. A fresh checksum starts from 1.
 */
namespace IronPdf.Extensions
{
    internal sealed class Checksum
    {
        #region solution
        /// <summary>
        /// Largest prime below 65536; both sums are reduced modulo it.
        /// </summary>
        private const int BASE = 65521;
        /// <summary>
        /// Most bytes the standard algorithm sums before a reduction is needed to keep s2 within 32
        /// bits.
        /// </summary>
        private const int NMAX = 5552;

        internal long CheckSum(long AdlerHash, byte[] bytes, int offset, int count)
        {
            // A null array returns 1, the Adler-32 starting value, whatever AdlerHash was passed.
            if (bytes == null)

                return 1L;

            long s1 = AdlerHash & 0xffff;
            
            long s2 = (AdlerHash >> 16) & 0xffff;

            while (count > 0)
            {
                // Take at most NMAX bytes, then reduce both sums below.
                int length = count < NMAX ? count : NMAX;
                count -= length;

                // Unrolled by 16 bytes; fewer than 16 left over are summed one at a time by the
                // loop below.
                for (; length >= 16; length -= 16)
                {
                    s1 += (bytes[offset++] & 0xff); 
                    s2 += s1; 
                    s1 += (bytes[offset++] & 0xff); 
                    s2 += s1; 
                    s1 += (bytes[offset++] & 0xff); 
                    s2 += s1; 
                    s1 += (bytes[offset++] & 0xff);
                    s2 += s1;
                    s1 += (bytes[offset++] & 0xff);
                    s2 += s1;
                    s1 += (bytes[offset++] & 0xff);
                    s2 += s1;
                    s1 += (bytes[offset++] & 0xff);
                    s2 += s1;
                    s1 += (bytes[offset++] & 0xff);
                    s2 += s1;
                    s1 += (bytes[offset++] & 0xff);
                    s2 += s1;
                    s1 += (bytes[offset++] & 0xff);
                    s2 += s1;
                    s1 += (bytes[offset++] & 0xff);
                    s2 += s1;
                    s1 += (bytes[offset++] & 0xff);
                    s2 += s1;
                    s1 += (bytes[offset++] & 0xff);
                    s2 += s1;
                    s1 += (bytes[offset++] & 0xff);
                    s2 += s1;
                    s1 += (bytes[offset++] & 0xff);
                    s2 += s1;
                    s1 += (bytes[offset++] & 0xff);
                    s2 += s1;
                }

                if (length != 0)
                {
                    do
                    {
                        s1 += (bytes[offset++] & 0xff);
                        s2 += s1;
                    } while ((length = length - 1) != 0);
                }                                      

                s1 %= BASE;
                s2 %= BASE;
            }

            // Example: from hash 1 with the single byte 0x01, s1 goes from 1 to 2 and s2 from 0 to
            // 2, giving 0x00020002.
            return (s2 << 16) | s1;
        }

        #endregion
    }


}
