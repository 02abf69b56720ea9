/*
 * Thirteenth link of the check chain. It reduces the seed and may XOR it, then a short formatted
 * length can end the check. Otherwise control reaches KeyCheckStep14, the last stage.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep13
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1282);
            if (seed < (ulong)iuvavg.ocpmqt(126))
            {
                if (seed % (ulong)iuvavg.ocpmqt(80) < (ulong)iuvavg.ocpmqt(174))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1283);
                }
                // The format string and the suffix come from iuvavf.ocpmqq with ids unlike those
                // of the earlier stages.
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1284))).ToString(iuvavf.ocpmqq(141554));
                if ((formatted + iuvavf.ocpmqq(141575)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return KeyCheckStep14.Check(seed, licenseKey, product);
        }
    }
}
