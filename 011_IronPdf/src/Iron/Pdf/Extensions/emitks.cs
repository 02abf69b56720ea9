/*
 * Continues the chain to emitkt.uiysor. The seed is taken modulo a table value, and small seeds
 * first go through an XOR and a hash-length gate.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitks
    {
        internal static void xlimdz(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(797);
            if (seed < (ulong)emitvh.tsmsvb(798))
            {
                if (seed % (ulong)emitvh.tsmsvb(791) < (ulong)emitvh.tsmsvb(4))
                    seed ^= (ulong)emitvh.tsmsvb(799);

                int hash = (seed % (ulong)emitvh.tsmsvb(286)).ToString(emitvg.tsmsuy(159522)).GetHashCode();

                // If the combined text is long enough, control falls through to the forwarding
                // call.
                if ((hash.ToString() + emitvg.tsmsuy(159526)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkt.uiysor(seed, licenseKey, context);
        }
    }
}
