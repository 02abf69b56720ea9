/*
 * One stage in a chain of seeded checks. It reduces the seed modulo a yoxokp constant and, below a
 * threshold, may XOR it. It then returns early with a formatted message or passes the seed on. The
 * key and product go to yoxnxd untouched.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class yoxnxc
    {
        internal static bool xqecis(ulong seed, string key, yoxnwt product, out string message)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(527);

            if (seed < (ulong)(long)yoxokp.ivmygz(528))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(529) < (ulong)(long)yoxokp.ivmygz(17))
                    seed ^= (ulong)yoxokp.ivmygz(530);

                var hash = (seed % (ulong)(long)yoxokp.ivmygz(30)).ToString(yoxoko.ivmygw(150888)).GetHashCode();

                // The early return depends on the character count of the residue's string hash
                // plus a yoxoko suffix.
                if (string.Concat(hash.ToString(), yoxoko.ivmygw(150896)).ToArray().Count() < yoxokp.ivmygz(5))
                {
                    message = (string.Format(yoxoko.ivmygw(150905),
                                               seed));
                    return yoxokp.ivmygz(1) != 0;
                }
            }

            return yoxnxd.dhstno(seed, key, product, out message);
        }
    }

}
