/*
 * Reduces the seed modulo an emitvh entry and sends it on to emitkj.onjaqn, unless the length test
 * below returns early.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitki
    {
        internal static void rylvex(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(758);
            if (seed < (ulong)emitvh.tsmsvb(759))
            {
                // The XOR applies only when the seed's remainder falls below a second table value.
                if (seed % (ulong)emitvh.tsmsvb(760) < (ulong)emitvh.tsmsvb(9))
                    seed ^= (ulong)emitvh.tsmsvb(761);

                int hash = (seed % (ulong)emitvh.tsmsvb(553)).ToString(emitvg.tsmsuy(158828)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(158816)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkj.onjaqn(seed, licenseKey, context);
        }
    }
}
