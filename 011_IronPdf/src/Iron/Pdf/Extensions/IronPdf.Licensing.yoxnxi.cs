/*
 * Seventh stage. It shares its threshold constant ivmygz(537) with yoxnxe but uses its own modulus
 * and XOR value. The seed is hashed as text for the length test. When that test does not trigger,
 * the stage hands everything on to yoxnxj.cydflc.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class yoxnxi
    {
        internal static bool konudf(ulong seed, string key, yoxnwt product, out string message)
        {
            seed %= (ulong)(long)yoxokp.ivmygz(552);

            if (seed < (ulong)(long)yoxokp.ivmygz(537))
            {
                if (seed % (ulong)(long)yoxokp.ivmygz(553) < (ulong)(long)yoxokp.ivmygz(47))
                    seed ^= (ulong)yoxokp.ivmygz(193);

                var hash = (seed % (ulong)(long)yoxokp.ivmygz(522)).ToString(yoxoko.ivmygw(151059)).GetHashCode();

                if (string.Concat(hash.ToString(), yoxoko.ivmygw(151066)).ToArray().Count() < yoxokp.ivmygz(5))
                {
                    message = (string.Format(yoxoko.ivmygw(151524),
                                               seed));
                    return yoxokp.ivmygz(1) != 0;
                }
            }

            return yoxnxj.cydflc(seed, key, product, out message);
        }
    }

}
