/*
 * This is the last relay before emitlh.ppqfvq, which leaves the relay pattern. The seed is
 * narrowed and screened the same way as in the earlier steps.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitlg
    {
        internal static void gcphxb(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(853);
            if (seed < (ulong)emitvh.tsmsvb(854))
            {
                if (seed % (ulong)emitvh.tsmsvb(855) < (ulong)emitvh.tsmsvb(41))
                    seed ^= (ulong)emitvh.tsmsvb(856);

                // If this returns, emitlh.ppqfvq and everything it calls are skipped.
                int hash = (seed % (ulong)emitvh.tsmsvb(288)).ToString(emitvg.tsmsuy(151884)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(151877)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitlh.ppqfvq(seed, licenseKey, context);
        }
    }
}
