/*
 * Reduces the seed and applies the conditional XOR and the string-length gate. It then forwards
 * seed, license key and context to emitkv.mofhxq.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitku
    {
        internal static void qhflcl(ulong seed, string licenseKey, emitho context)
        {
            // The modulo runs first, so the bound below is compared with an already reduced value.
            seed %= (ulong)emitvh.tsmsvb(804);
            if (seed < (ulong)emitvh.tsmsvb(805))
            {
                if (seed % (ulong)emitvh.tsmsvb(806) < (ulong)emitvh.tsmsvb(41))
                    seed ^= (ulong)emitvh.tsmsvb(807);

                int hash = (seed % (ulong)emitvh.tsmsvb(808)).ToString(emitvg.tsmsuy(159481)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(159485)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkv.mofhxq(seed, licenseKey, context);
        }
    }
}
