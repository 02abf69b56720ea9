/*
 * Reduces the seed modulo a table value and XORs it when the remainder is small. A length gate
 * then may end the call before emitkz.kqiykx runs.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitky
    {
        internal static void qgogrb(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(822);
            if (seed < (ulong)emitvh.tsmsvb(823))
            {
                if (seed % (ulong)emitvh.tsmsvb(163) < (ulong)emitvh.tsmsvb(41))
                    seed ^= (ulong)emitvh.tsmsvb(824);

                int hash = (seed % (ulong)emitvh.tsmsvb(825)).ToString(emitvg.tsmsuy(159338)).GetHashCode();

                // Count() counts the chars of the hash text plus the emitvg suffix.
                if ((hash.ToString() + emitvg.tsmsuy(159342)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkz.kqiykx(seed, licenseKey, context);
        }
    }
}
