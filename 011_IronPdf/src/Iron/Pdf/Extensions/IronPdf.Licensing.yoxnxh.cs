/*
 * Sixth stage, following the same pattern. The seed is taken modulo ivmygz(548) and XORed only
 * when its residue modulo ivmygz(194) is below ivmygz(2). The stage either returns with a seed
 * message or hands off to yoxnxi.konudf.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class yoxnxh
    {
        internal static bool aifckf(ulong seed, string key, yoxnwt product, out string message)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(548);

            if (seed < (ulong)(long)yoxokp.ivmygz(549))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(194) < (ulong)(long)yoxokp.ivmygz(2))
                    seed ^= (ulong)yoxokp.ivmygz(550);

                var hash = (seed % (ulong)(long)yoxokp.ivmygz(551)).ToString(yoxoko.ivmygw(151126)).GetHashCode();

                if (string.Concat(hash.ToString(), yoxoko.ivmygw(151128)).ToArray().Count() < yoxokp.ivmygz(5))
                {
                    message = (string.Format(yoxoko.ivmygw(151135),
                                               seed));
                    return yoxokp.ivmygz(1) != 0;
                }
            }

            return yoxnxi.konudf(seed, key, product, out message);
        }
    }

}
