/*
 * Third stage. It receives the seed already reduced by the earlier stages and applies its own
 * modulus, threshold and XOR. The key and product are never read here; when the hash-length test
 * does not stop the stage, everything passes on to yoxnxf.dalhvd.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class yoxnxe
    {
        internal static bool jjlkxz(ulong seed, string key, yoxnwt product, out string message)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(536);

            if (seed < (ulong)(long)yoxokp.ivmygz(537))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(141) < (ulong)(long)yoxokp.ivmygz(2))
                    seed ^= (ulong)yoxokp.ivmygz(538);

                var hash = (seed % (ulong)(long)yoxokp.ivmygz(41)).ToString(yoxoko.ivmygw(151280)).GetHashCode();

                if (string.Concat(hash.ToString(), yoxoko.ivmygw(151291)).ToArray().Count() < yoxokp.ivmygz(5))
                {
                    message = (string.Format(yoxoko.ivmygw(151202),
                                               seed));
                    return yoxokp.ivmygz(1) != 0;
                }
            }

            return yoxnxf.dalhvd(seed, key, product, out message);
        }
    }

}
