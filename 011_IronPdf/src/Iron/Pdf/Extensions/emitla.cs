/*
 * Continues the relay to emitlb.qgedcv. It reduces the seed first and runs the XOR and hash-length
 * gate for seeds below the bound.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitla
    {
        internal static void npfqdh(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(829);
            if (seed < (ulong)emitvh.tsmsvb(830))
            {
                if (seed % (ulong)emitvh.tsmsvb(831) < (ulong)emitvh.tsmsvb(39))
                    seed ^= (ulong)emitvh.tsmsvb(832);

                // The format string from emitvg decides how the remainder is written before
                // hashing.
                int hash = (seed % (ulong)emitvh.tsmsvb(600)).ToString(emitvg.tsmsuy(159233)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(159237)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitlb.qgedcv(seed, licenseKey, context);
        }
    }
}
