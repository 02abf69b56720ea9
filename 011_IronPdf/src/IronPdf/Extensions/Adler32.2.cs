/*
 * Computes an Adler-32 checksum incrementally: Update folds a byte range into a previous checksum
 * and returns the new one, so data can be fed in pieces starting from 1.
 */
namespace IronPdf.Extensions
{
    internal sealed class Adler32
    {
        private const int Base = 65521;

        private const int MaxBlock = 5552;

        internal long Update(long adler, byte[] buffer, int offset, int count)
        {
            if (buffer == null)
            {
                return 1L;
            }
            // The checksum packs two running sums: the byte sum in the low 16 bits and the sum of
            // those sums in the high 16.
            var sum1 = adler & 65535L;
            var sum2 = (adler >> 16) & 65535L;
            while (count > 0)
            {
                // Both sums are reduced modulo 65521 once per block of at most 5552 bytes, not
                // once per byte.
                var blockLength = (count < MaxBlock) ? count : MaxBlock;
                count -= blockLength;
                while (blockLength >= 16)
                {
                    for (var n = 0; n < 16; n++)
                    {
                        sum1 += buffer[offset++] & 255;
                        sum2 += sum1;
                    }
                    blockLength -= 16;
                }

                if (blockLength != 0)
                {
                    do
                    {
                        sum1 += buffer[offset++] & 255;
                        sum2 += sum1;
                    }
                    while (--blockLength != 0);
                }

                sum1 %= Base;
                sum2 %= Base;
            }
            return (sum2 << 16) | sum1;
        }
    }
}
