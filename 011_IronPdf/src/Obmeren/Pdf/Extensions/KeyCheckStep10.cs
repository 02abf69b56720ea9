/*
 * Tenth link of the check chain. It reduces the seed by a stage modulus, may XOR it, and checks a
 * formatted length that can end the check. Otherwise it continues to KeyCheckStep11.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep10
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1273);
            if (seed < (ulong)iuvavg.ocpmqt(75))
            {
                if (seed % (ulong)iuvavg.ocpmqt(172) < (ulong)iuvavg.ocpmqt(158))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1274);
                }
                // The second modulus limits the value that is formatted, but the seed passed on is
                // not reduced by it.
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1275))).ToString(iuvavf.ocpmqq(142662));
                if ((formatted + iuvavf.ocpmqq(142656)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return KeyCheckStep11.Check(seed, licenseKey, product);
        }
    }
}
