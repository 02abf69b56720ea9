/*
 * Narrows the seed, then passes the check inputs to emitkw.jnfpbg. The early return ends all of
 * the remaining chain without any error.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkv
    {
        internal static void mofhxq(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(809);
            if (seed < (ulong)emitvh.tsmsvb(810))
            {
                // A seed that fails this test reaches hashing exactly as reduced above.
                if (seed % (ulong)emitvh.tsmsvb(811) < (ulong)emitvh.tsmsvb(5))
                    seed ^= (ulong)emitvh.tsmsvb(812);

                int hash = (seed % (ulong)emitvh.tsmsvb(813)).ToString(emitvg.tsmsuy(159379)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(159417)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkw.jnfpbg(seed, licenseKey, context);
        }
    }
}
