/*
 * Eighth stage. The seed is reduced modulo ivmygz(554) and XORed with ivmygz(556) when its residue
 * modulo ivmygz(293) is below ivmygz(27). The stage then either returns a formatted seed message
 * or forwards the seed, key and product to yoxnxk.lwqbpw.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class yoxnxj
    {
        internal static bool cydflc(ulong seed, string key, yoxnwt product, out string message)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(554);

            if (seed < (ulong)(long)yoxokp.ivmygz(555))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(293) < (ulong)(long)yoxokp.ivmygz(27))
                    seed ^= (ulong)yoxokp.ivmygz(556);

                var hash = (seed % (ulong)(long)yoxokp.ivmygz(557)).ToString(yoxoko.ivmygw(151514)).GetHashCode();

                if (string.Concat(hash.ToString(), yoxoko.ivmygw(151518)).ToArray().Count() < yoxokp.ivmygz(5))
                {
                    message = (string.Format(yoxoko.ivmygw(151477),
                                               seed));
                    return yoxokp.ivmygz(1) != 0;
                }
            }

            return yoxnxk.lwqbpw(seed, key, product, out message);
        }
    }

}
