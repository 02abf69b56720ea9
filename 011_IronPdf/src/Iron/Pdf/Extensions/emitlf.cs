/*
 * Reduces the incoming seed, may XOR it, and screens it with a length test on hashed text. If the
 * test passes, it forwards to emitlg.gcphxb.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitlf
    {
        internal static void odxlit(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(849);
            if (seed < (ulong)emitvh.tsmsvb(850))
            {
                if (seed % (ulong)emitvh.tsmsvb(851) < (ulong)emitvh.tsmsvb(5))
                    seed ^= (ulong)emitvh.tsmsvb(852);

                // The remainder modulus here is the same emitvh entry that emitko uses in its hash
                // step.
                int hash = (seed % (ulong)emitvh.tsmsvb(783)).ToString(emitvg.tsmsuy(151889)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(151893)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitlg.gcphxb(seed, licenseKey, context);
        }
    }
}
