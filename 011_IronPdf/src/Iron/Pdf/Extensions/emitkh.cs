/*
 * Narrows the seed with a modulo and a conditional XOR, then hands it to emitki.rylvex. The seed
 * passed on is the reduced value, not the caller's original.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkh
    {
        internal static void teyybs(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(754);
            // Seeds at or above this bound skip the hash test and always forward.
            if (seed < (ulong)emitvh.tsmsvb(755))
            {
                if (seed % (ulong)emitvh.tsmsvb(756) < (ulong)emitvh.tsmsvb(29))
                    seed ^= (ulong)emitvh.tsmsvb(757);

                int hash = (seed % (ulong)emitvh.tsmsvb(261)).ToString(emitvg.tsmsuy(158790)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(158837)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitki.rylvex(seed, licenseKey, context);
        }
    }
}
