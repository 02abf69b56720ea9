/*
 * Forwards all three inputs to emitkq.tkvxxi unless the bounded-seed branch ends the call early.
 * With no return value, the caller cannot tell which happened.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkp
    {
        internal static void drfcfw(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(784);
            if (seed < (ulong)emitvh.tsmsvb(785))
            {
                if (seed % (ulong)emitvh.tsmsvb(786) < (ulong)emitvh.tsmsvb(29))
                    seed ^= (ulong)emitvh.tsmsvb(787);

                // The text of a negative int includes a minus sign, which adds one character.
                int hash = (seed % (ulong)emitvh.tsmsvb(788)).ToString(emitvg.tsmsuy(159572)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(159560)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkq.tkvxxi(seed, licenseKey, context);
        }
    }
}
