/*
 * Narrows the seed, then forwards it with the license key and context to emitkh.teyybs. Returning
 * early skips every later step in the chain.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkg
    {
        internal static void tnamsh(ulong seed, string licenseKey, emitho context)
        {
            // A table value of zero here would throw DivideByZeroException.
            seed %= (ulong)emitvh.tsmsvb(749);
            if (seed < (ulong)emitvh.tsmsvb(750))
            {
                if (seed % (ulong)emitvh.tsmsvb(751) < (ulong)emitvh.tsmsvb(39))
                    seed ^= (ulong)emitvh.tsmsvb(752);

                int hash = (seed % (ulong)emitvh.tsmsvb(753)).ToString(emitvg.tsmsuy(158806)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(158799)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkh.teyybs(seed, licenseKey, context);
        }
    }
}
