/*
 * Precedes emitld.cnxyon in the chain. Seed reduction, a conditional XOR and a hash-length gate
 * decide whether the chain goes on.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitlc
    {
        internal static void rsqckk(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(837);
            if (seed < (ulong)emitvh.tsmsvb(838))
            {
                // Both the threshold and the XOR mask are looked up through emitvh.tsmsvb on each
                // call.
                if (seed % (ulong)emitvh.tsmsvb(839) < (ulong)emitvh.tsmsvb(38))
                    seed ^= (ulong)emitvh.tsmsvb(840);

                int hash = (seed % (ulong)emitvh.tsmsvb(497)).ToString(emitvg.tsmsuy(152018)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(152022)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitld.cnxyon(seed, licenseKey, context);
        }
    }
}
