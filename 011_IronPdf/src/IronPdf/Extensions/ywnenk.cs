/*
 * Computes an Adler-32-style running checksum. The incoming value is split into a low sum and a
 * high sum, and each byte of buffer from index is added into both. The result packs the high sum
 * above the low one.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnenk
    {
        private const int AdlerModulus = 65521;

        private const int MaxBlockLength = 5552;

        internal long idrash(long adler, byte[] buffer, int index, int length)
        {
            if (buffer == null)
            {
                return ywnjqh.llstbb(1);
            }
            long sum1 = adler & ywnjqh.llstbb(277);
            long sum2 = adler >> ywnjqh.llstbb(37) & ywnjqh.llstbb(277);
            // Bytes are consumed in blocks no longer than ywnjqh.llstbb(2548). After each block,
            // both sums are reduced modulo ywnjqh.llstbb(2549), so they stay bounded before the
            // next block.
            while (length > ywnjqh.llstbb(0))
            {
                int count = (length < ywnjqh.llstbb(2548)) ? length : ywnjqh.llstbb(2548);
                length -= count;
                // Handles groups of ywnjqh.llstbb(37) bytes with an unrolled inner loop. Leftover
                // bytes of the block go through the do-while below.
                for (; count >= ywnjqh.llstbb(37); sum2 += sum1, count -= ywnjqh.llstbb(37))
                {
                    sum1 += buffer[index++] & ywnjqh.llstbb(28);
                    for (int step = ywnjqh.llstbb(1); step < ywnjqh.llstbb(37); step++)
                    {
                        sum2 += sum1;
                        sum1 += buffer[index++] & ywnjqh.llstbb(28);
                    }
                }
                if (count != 0)
                {
                    do
                    {
                        sum1 += buffer[index++] & ywnjqh.llstbb(28);
                        sum2 += sum1;
                    }
                    while ((count -= ywnjqh.llstbb(1)) != 0);
                }
                sum1 %= ywnjqh.llstbb(2549);
                sum2 %= ywnjqh.llstbb(2549);
            }
            return sum2 << ywnjqh.llstbb(37) | sum1;
        }
    }
}
