/*
 * Relays to emitkx.ieltbt. Because ulong is passed by value, only this method's own copy of the
 * seed changes.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkw
    {
        internal static void jnfpbg(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(814);
            if (seed < (ulong)emitvh.tsmsvb(815))
            {
                // The XOR condition tests the seed's remainder, not the hash.
                if (seed % (ulong)emitvh.tsmsvb(7) < (ulong)emitvh.tsmsvb(29))
                    seed ^= (ulong)emitvh.tsmsvb(816);

                int hash = (seed % (ulong)emitvh.tsmsvb(817)).ToString(emitvg.tsmsuy(159414)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(159407)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkx.ieltbt(seed, licenseKey, context);
        }
    }
}
