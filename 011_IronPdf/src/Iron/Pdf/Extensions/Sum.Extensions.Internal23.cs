/*
 * This chain step reduces the seed modulo a looked-up value and conditionally XORs it. It returns
 * early on a short hash string or hands off to utibxu.nflyps.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxt
    {
        internal static void jhqeqb(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(771);

            if (seed < (ulong) uticfw.mwxvrf(772))
            {
                if (seed % (ulong) uticfw.mwxvrf(773) < (ulong) uticfw.mwxvrf(99))
                    seed = seed ^ (ulong) uticfw.mwxvrf(774);

                var hash = (seed % (ulong) uticfw.mwxvrf(533)).ToString(uticfv.mwxvrc(168232)).GetHashCode();
                // For example, a hash of 57 yields two characters, and the suffix's length is then
                // added before the comparison.
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168236)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxu.nflyps(seed, licenseKey, context);
        }
    }
}
