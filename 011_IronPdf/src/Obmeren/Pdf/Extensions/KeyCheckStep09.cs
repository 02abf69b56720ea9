/*
 * Ninth link of the check chain. It narrows and may mix the seed, then a length comparison can
 * return early. Every other path hands the seed, the key and the product to KeyCheckStep10.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep09
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1270);
            if (seed < (ulong)iuvavg.ocpmqt(124))
            {
                // This nested remainder test only picks whether the XOR runs; it never returns on
                // its own.
                if (seed % (ulong)iuvavg.ocpmqt(251) < (ulong)iuvavg.ocpmqt(34))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1271);
                }
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1272))).ToString(iuvavf.ocpmqq(142651));
                if ((formatted + iuvavf.ocpmqq(142645)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return KeyCheckStep10.Check(seed, licenseKey, product);
        }
    }
}
