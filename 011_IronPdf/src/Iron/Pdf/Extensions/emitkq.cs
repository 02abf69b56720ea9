/*
 * Narrows the seed modulo an emitvh entry and passes it, with licenseKey and context, to
 * emitkr.rkaqnw unless the hash-length check returns first.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkq
    {
        internal static void tkvxxi(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(789);
            if (seed < (ulong)emitvh.tsmsvb(790))
            {
                // When the remainder is below the threshold, the seed is XORed before both hashing
                // and forwarding.
                if (seed % (ulong)emitvh.tsmsvb(791) < (ulong)emitvh.tsmsvb(41))
                    seed ^= (ulong)emitvh.tsmsvb(792);

                int hash = (seed % (ulong)emitvh.tsmsvb(793)).ToString(emitvg.tsmsuy(159598)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(159509)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkr.rkaqnw(seed, licenseKey, context);
        }
    }
}
