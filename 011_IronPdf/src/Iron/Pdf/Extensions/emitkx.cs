/*
 * Narrows the seed and forwards everything to emitky.qgogrb, unless the bounded branch returns
 * after counting the characters of a hash string.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkx
    {
        internal static void ieltbt(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(818);
            if (seed < (ulong)emitvh.tsmsvb(819))
            {
                if (seed % (ulong)emitvh.tsmsvb(820) < (ulong)emitvh.tsmsvb(38))
                    seed ^= (ulong)emitvh.tsmsvb(821);

                // GetHashCode on the formatted remainder feeds only the length test.
                int hash = (seed % (ulong)emitvh.tsmsvb(359)).ToString(emitvg.tsmsuy(159319)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(159307)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitky.qgogrb(seed, licenseKey, context);
        }
    }
}
