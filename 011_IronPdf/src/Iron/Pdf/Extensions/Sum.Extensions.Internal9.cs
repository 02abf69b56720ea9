/*
 * This chain step shrinks the seed, applies a conditional XOR and an early-return length check.
 * Surviving calls continue to utibxg.ypunvg with the key and context.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxf
    {
        internal static void tmdcuz(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(712);

            if (seed < (ulong) uticfw.mwxvrf(713))
            {
                // The XOR condition compares a second remainder, so whether the seed changes
                // depends on both divisors.
                if (seed % (ulong) uticfw.mwxvrf(714) < (ulong) uticfw.mwxvrf(2))
                    seed = seed ^ (ulong) uticfw.mwxvrf(715);

                var hash = (seed % (ulong) uticfw.mwxvrf(716)).ToString(uticfv.mwxvrc(171796)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(171800)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxg.ypunvg(seed, licenseKey, context);
        }
    }
}
