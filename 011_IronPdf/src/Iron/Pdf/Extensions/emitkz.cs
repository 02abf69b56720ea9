/*
 * Narrows the seed, then relays to emitla.npfqdh. The licenseKey and context references are handed
 * on as received.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkz
    {
        internal static void kqiykx(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(826);
            // Only seeds below this bound can return early; larger ones always go on to the next
            // step.
            if (seed < (ulong)emitvh.tsmsvb(827))
            {
                if (seed % (ulong)emitvh.tsmsvb(303) < (ulong)emitvh.tsmsvb(5))
                    seed ^= (ulong)emitvh.tsmsvb(828);

                int hash = (seed % (ulong)emitvh.tsmsvb(448)).ToString(emitvg.tsmsuy(159329)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(159262)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitla.npfqdh(seed, licenseKey, context);
        }
    }
}
