/*
 * Fourth stage. The seed is reduced modulo ivmygz(539), and the XOR with ivmygz(541) applies only
 * when the residue is below the threshold. A formatted message containing the seed is the early
 * result; otherwise control passes to yoxnxg.syytcj.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class yoxnxf
    {
        internal static bool dalhvd(ulong seed, string key, yoxnwt product, out string message)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(539);

            if (seed < (ulong)(long)yoxokp.ivmygz(540))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(180) < (ulong)(long)yoxokp.ivmygz(46))
                    seed ^= (ulong)yoxokp.ivmygz(541);

                var hash = (seed % (ulong)(long)yoxokp.ivmygz(542)).ToString(yoxoko.ivmygw(151221)).GetHashCode();

                if (string.Concat(hash.ToString(), yoxoko.ivmygw(151141)).ToArray().Count() < yoxokp.ivmygz(5))
                {
                    message = (string.Format(yoxoko.ivmygw(151148),
                                               seed));
                    return yoxokp.ivmygz(1) != 0;
                }
            }

            return yoxnxg.syytcj(seed, key, product, out message);
        }
    }

}
