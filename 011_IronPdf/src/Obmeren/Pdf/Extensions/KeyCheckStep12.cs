/*
 * Twelfth link of the check chain. It follows the same modulo, XOR and length-test pattern with
 * its own constants. If it does not return early, it passes the changed seed to KeyCheckStep13.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep12
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1279);
            // If this bound is not met, the stage makes no early exit and only forwards the
            // reduced seed.
            if (seed < (ulong)iuvavg.ocpmqt(150))
            {
                if (seed % (ulong)iuvavg.ocpmqt(372) < (ulong)iuvavg.ocpmqt(89))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1280);
                }
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1281))).ToString(iuvavf.ocpmqq(142718));
                if ((formatted + iuvavf.ocpmqq(142712)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return KeyCheckStep13.Check(seed, licenseKey, product);
        }
    }
}
