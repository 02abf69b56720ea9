/*
 * Reduces the incoming seed and may XOR it. It then either stops after a length test or continues
 * the chain at emitkp.drfcfw with the same key and context.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitko
    {
        internal static void jcwcwq(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(780);
            if (seed < (ulong)emitvh.tsmsvb(781))
            {
                if (seed % (ulong)emitvh.tsmsvb(146) < (ulong)emitvh.tsmsvb(5))
                    seed ^= (ulong)emitvh.tsmsvb(782);

                // seed % k is what gets formatted, so the hash input depends only on that
                // remainder.
                int hash = (seed % (ulong)emitvh.tsmsvb(783)).ToString(emitvg.tsmsuy(159665)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(159669)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkp.drfcfw(seed, licenseKey, context);
        }
    }
}
