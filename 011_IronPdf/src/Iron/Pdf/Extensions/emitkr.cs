/*
 * Forwards to emitks.xlimdz. Before the call, the seed is reduced, possibly XORed, and tested
 * through the length of a hashed string.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkr
    {
        internal static void rkaqnw(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(794);
            if (seed < (ulong)emitvh.tsmsvb(795))
            {
                if (seed % (ulong)emitvh.tsmsvb(307) < (ulong)emitvh.tsmsvb(4))
                    seed ^= (ulong)emitvh.tsmsvb(796);

                // Formatting, hashing and counting run only for seeds under the bound.
                int hash = (seed % (ulong)emitvh.tsmsvb(13)).ToString(emitvg.tsmsuy(159492)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(159531)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitks.xlimdz(seed, licenseKey, context);
        }
    }
}
