/*
 * Relays seed, license key and context to emitko.jcwcwq after reducing the seed modulo a table
 * value. It may exit early when the hash string is short.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkn
    {
        internal static void hwqarw(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(776);
            if (seed < (ulong)emitvh.tsmsvb(777))
            {
                // The XOR changes the seed handed onward, not only the hash input.
                if (seed % (ulong)emitvh.tsmsvb(778) < (ulong)emitvh.tsmsvb(9))
                    seed ^= (ulong)emitvh.tsmsvb(779);

                int hash = (seed % (ulong)emitvh.tsmsvb(456)).ToString(emitvg.tsmsuy(159632)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(159625)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitko.jcwcwq(seed, licenseKey, context);
        }
    }
}
