/*
 * This chain step performs a modulo reduction, an optional XOR and an early-return length test.
 * Otherwise it forwards seed, key and context to utibxy.lliulq.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxx
    {
        internal static void ushxhh(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(789);

            if (seed < (ulong) uticfw.mwxvrf(790))
            {
                if (seed % (ulong) uticfw.mwxvrf(791) < (ulong) uticfw.mwxvrf(19))
                    seed = seed ^ (ulong) uticfw.mwxvrf(792);

                // The formatted remainder is hashed, then the hash's own decimal text is measured,
                // not the formatted remainder itself.
                var hash = (seed % (ulong) uticfw.mwxvrf(327)).ToString(uticfv.mwxvrc(168377)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168381)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxy.lliulq(seed, licenseKey, context);
        }
    }
}
