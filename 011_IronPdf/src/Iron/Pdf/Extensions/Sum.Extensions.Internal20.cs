/*
 * This chain step applies a modulo, a conditional XOR and a hash-length test to the seed. It
 * forwards the reduced seed, license key and context to utibxr.eqodpg when not stopped.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxq
    {
        internal static void cjhgmi(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(760);

            if (seed < (ulong) uticfw.mwxvrf(761))
            {
                if (seed % (ulong) uticfw.mwxvrf(762) < (ulong) uticfw.mwxvrf(19))
                    seed = seed ^ (ulong) uticfw.mwxvrf(763);

                // Only the remainder is hashed, so the test depends on the seed solely through
                // that value.
                var hash = (seed % (ulong) uticfw.mwxvrf(339)).ToString(uticfv.mwxvrc(168066)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168070)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxr.eqodpg(seed, licenseKey, context);
        }
    }
}
