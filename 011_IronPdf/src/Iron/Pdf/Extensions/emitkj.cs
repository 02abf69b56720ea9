/*
 * Reduces the seed and forwards it, with the license key and the context, to emitkk.irdmbw.
 * licenseKey and context pass through untouched.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class emitkj
    {
        internal static void onjaqn(ulong seed, string licenseKey, emitho context)
        {
            seed %= (ulong)emitvh.tsmsvb(762);
            if (seed < (ulong)emitvh.tsmsvb(763))
            {
                if (seed % (ulong)emitvh.tsmsvb(764) < (ulong)emitvh.tsmsvb(39))
                    seed ^= (ulong)emitvh.tsmsvb(304);

                // The remainder is formatted with a format string from emitvg, and the string's
                // hash is turned back into decimal text for the length test.
                int hash = (seed % (ulong)emitvh.tsmsvb(415)).ToString(emitvg.tsmsuy(158733)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(158721)).ToArray().Count() < emitvh.tsmsvb(5))
                    return;
            }

            emitkk.irdmbw(seed, licenseKey, context);
        }
    }
}
