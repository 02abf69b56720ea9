/*
 * Second stage, with the same shape as yoxnxc but its own constants. The seed is reduced, possibly
 * XORed below a threshold, and hashed as text. The stage then returns early with a message built
 * from the seed or forwards the seed, key and product to yoxnxe.jjlkxz.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class yoxnxd
    {
        internal static bool dhstno(ulong seed, string key, yoxnwt product, out string message)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(531);

            if (seed < (ulong)(long)yoxokp.ivmygz(532))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(533) < (ulong)(long)yoxokp.ivmygz(46))
                    seed ^= (ulong)yoxokp.ivmygz(534);

                var hash = (seed % (ulong)(long)yoxokp.ivmygz(535)).ToString(yoxoko.ivmygw(150864)).GetHashCode();

                if (string.Concat(hash.ToString(), yoxoko.ivmygw(150877)).ToArray().Count() < yoxokp.ivmygz(5))
                {
                    message = (string.Format(yoxoko.ivmygw(150827),
                                               seed));
                    return yoxokp.ivmygz(1) != 0;
                }
            }

            return yoxnxe.jjlkxz(seed, key, product, out message);
        }
    }

}
