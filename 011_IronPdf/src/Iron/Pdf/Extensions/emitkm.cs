/*
 * Forwards to emitkn.hwqarw. The seed that reaches the next step is already below this step's
 * modulus, and the next step reduces it again by its own.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkm
    {
        internal static void gkqjyu(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(771);
            if (seed < (ulong)emitvh.tsmsvb(772))
            {
                if (seed % (ulong)emitvh.tsmsvb(773) < (ulong)emitvh.tsmsvb(2))
                    seed ^= (ulong)emitvh.tsmsvb(774);

                int hash = (seed % (ulong)emitvh.tsmsvb(775)).ToString(emitvg.tsmsuy(159740)).GetHashCode();

                // ToArray().Count() is just the character count of the combined string.
                if ((hash.ToString() + emitvg.tsmsuy(159728)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkn.hwqarw(seed, licenseKey, context);
        }
    }
}
