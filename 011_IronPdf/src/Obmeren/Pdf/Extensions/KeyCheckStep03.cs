/*
 * Third link of the check chain. It reduces and may mix the seed, and it can return early from a
 * character-count test. Otherwise it forwards the changed seed, the key and the product to
 * KeyCheckStep04.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep03
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1252);
            // A seed at or above this bound skips the formatting and goes straight to
            // KeyCheckStep04, changed only by the modulo above.
            if (seed < (ulong)iuvavg.ocpmqt(165))
            {
                if (seed % (ulong)iuvavg.ocpmqt(209) < (ulong)iuvavg.ocpmqt(194))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1253);
                }
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1254))).ToString(iuvavf.ocpmqq(142516));
                if ((formatted + iuvavf.ocpmqq(142518)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return KeyCheckStep04.Check(seed, licenseKey, product);
        }
    }
}
