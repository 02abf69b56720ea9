/*
 * Narrows the seed and passes it, with the license key and context, to emitlc.rsqckk, unless the
 * length gate returns first.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitlb
    {
        internal static void qgedcv(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(833);
            if (seed < (ulong)emitvh.tsmsvb(834))
            {
                if (seed % (ulong)emitvh.tsmsvb(835) < (ulong)emitvh.tsmsvb(41))
                    seed ^= (ulong)emitvh.tsmsvb(836);

                int hash = (seed % (ulong)emitvh.tsmsvb(193)).ToString(emitvg.tsmsuy(159284)).GetHashCode();

                // Returning here leaves no trace: no flag is set and no exception is raised.
                if ((hash.ToString() + emitvg.tsmsuy(152027)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitlc.rsqckk(seed, licenseKey, context);
        }
    }
}
