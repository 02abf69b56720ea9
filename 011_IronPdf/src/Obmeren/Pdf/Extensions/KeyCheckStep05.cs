/*
 * Fifth link of the check chain. It narrows the seed, may XOR it, and tests the length of its
 * formatted remainder. On a short result it returns early, and otherwise it delegates to
 * KeyCheckStep06.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep05
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            // Because the modulus is taken first, the seed reaching the bound test is below
            // iuvavg.ocpmqt(1258) whenever that value is non-zero.
            seed %= (ulong)iuvavg.ocpmqt(1258);
            if (seed < (ulong)iuvavg.ocpmqt(107))
            {
                if (seed % (ulong)iuvavg.ocpmqt(33) < (ulong)iuvavg.ocpmqt(172))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1259);
                }
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1260))).ToString(iuvavf.ocpmqq(142574));
                if ((formatted + iuvavf.ocpmqq(142568)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return KeyCheckStep06.Check(seed, licenseKey, product);
        }
    }
}
