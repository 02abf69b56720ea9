/*
 * This chain step applies a modulo, a conditional XOR and a hash-length early return. When not
 * stopped, it passes seed, license key and context on to utibxb.gmfjon.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxa
    {
        internal static void xukdwv(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(695);

            if (seed < (ulong) uticfw.mwxvrf(696))
            {
                if (seed % (ulong) uticfw.mwxvrf(697) < (ulong) uticfw.mwxvrf(48))
                    seed = seed ^ (ulong) uticfw.mwxvrf(698);

                // For example, a hash of -8 gives the two characters "-8", and the suffix is then
                // appended before counting.
                var hash = (seed % (ulong) uticfw.mwxvrf(236)).ToString(uticfv.mwxvrc(171649)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(171653)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxb.gmfjon(seed, licenseKey, context);
        }
    }
}
