/*
 * Takes the seed modulo a table value and XORs it when a remainder is small. A string-length test
 * can then end the chain before emitkl.babbix is called.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkk
    {
        internal static void irdmbw(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(765);
            if (seed < (ulong)emitvh.tsmsvb(766))
            {
                if (seed % (ulong)emitvh.tsmsvb(767) < (ulong)emitvh.tsmsvb(5))
                    seed ^= (ulong)emitvh.tsmsvb(768);

                // Only the length of the hash's text matters; its value is discarded.
                int hash = (seed % (ulong)emitvh.tsmsvb(302)).ToString(emitvg.tsmsuy(158758)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(159711)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkl.babbix(seed, licenseKey, context);
        }
    }
}
