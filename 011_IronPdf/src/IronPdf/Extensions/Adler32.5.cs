namespace IronPdf.Extensions
{
    internal sealed class Adler32
    {
        // largest prime smaller than 65536
        private const int BASE = 65521;

        // NMAX is the largest n such that 255n(n+1)/2 + (n+1)(BASE-1) <= 2^32-1
        private const int NMAX = 5552;
        /// <summary>
        /// Continues a running checksum that starts from 1. A null buffer returns 1 whatever the
        /// prior value. Updating 1 with byte 0x41 gives s1 66, s2 66, result 0x00420042.
        /// </summary>
        internal long Update(long adler, byte[] buffer, int index, int length)
        {

            if (buffer == null)
                return 1l;

            long s1 = adler & 0xFFFF;
            long s2 = (adler >> 16) & 0xFFFF;
            int n;

            while (length > 0)
            {
                n = length < NMAX ? length : NMAX;
                length -= n;
                while (--n >= 0)
                {
                    s1 = s1 + (buffer[index++] & 0xFF);
                    s2 = s2 + s1;
                }
                // only added so many BASE's
                s1 %= BASE;
                s2 %= BASE;
            }
            return (s2 << 16) | s1;
        }
    }
}
