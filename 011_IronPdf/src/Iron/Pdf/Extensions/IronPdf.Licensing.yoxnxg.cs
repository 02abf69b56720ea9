/*
 * Fifth stage of the chain. It reduces and may XOR the seed, then tests the length of a hash
 * string. On the early path the message is formatted from the current seed, not the original one;
 * otherwise it forwards to yoxnxh.aifckf.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class yoxnxg
    {
        internal static bool syytcj(ulong seed, string key, yoxnwt product, out string message)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(543);

            if (seed < (ulong)(long)yoxokp.ivmygz(544))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(545) < (ulong)(long)yoxokp.ivmygz(77))
                    seed ^= (ulong)yoxokp.ivmygz(546);

                var hash = (seed % (ulong)(long)yoxokp.ivmygz(547)).ToString(yoxoko.ivmygw(151165)).GetHashCode();

                if (string.Concat(hash.ToString(), yoxoko.ivmygw(151167)).ToArray().Count() < yoxokp.ivmygz(5))
                {
                    message = (string.Format(yoxoko.ivmygw(151110),
                                               seed));
                    return yoxokp.ivmygz(1) != 0;
                }
            }

            return yoxnxh.aifckf(seed, key, product, out message);
        }
    }

}
