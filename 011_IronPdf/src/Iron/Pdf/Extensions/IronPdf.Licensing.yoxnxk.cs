/*
 * Last stage in this group. It reduces and may XOR the seed like the stages before it, then either
 * returns a formatted message built from the seed or continues the chain into yoxnxl.ubnnue. The
 * key and product are passed along unread.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class yoxnxk
    {
        internal static bool lwqbpw(ulong seed, string key, yoxnwt product, out string message)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(558);

            if (seed < (ulong)(long)yoxokp.ivmygz(559))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(560) < (ulong)(long)yoxokp.ivmygz(27))
                    seed ^= (ulong)yoxokp.ivmygz(561);

                var hash = (seed % (ulong)(long)yoxokp.ivmygz(562)).ToString(yoxoko.ivmygw(151401)).GetHashCode();

                if (string.Concat(hash.ToString(), yoxoko.ivmygw(151403)).ToArray().Count() < yoxokp.ivmygz(5))
                {
                    message = (string.Format(yoxoko.ivmygw(151412),
                                               seed));
                    return yoxokp.ivmygz(1) != 0;
                }
            }

            return yoxnxl.ubnnue(seed, key, product, out message);
        }
    }

}
