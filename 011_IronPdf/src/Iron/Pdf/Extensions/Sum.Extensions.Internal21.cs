/*
 * This chain step reduces and maybe XORs the seed, then checks the length of a hash-based string.
 * It either returns or calls utibxs.iusrkx with the updated seed.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxr
    {
        internal static void eqodpg(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(764);

            if (seed < (ulong) uticfw.mwxvrf(765))
            {
                if (seed % (ulong) uticfw.mwxvrf(108) < (ulong) uticfw.mwxvrf(121))
                    seed = seed ^ (ulong) uticfw.mwxvrf(766);

                var hash = (seed % (ulong) uticfw.mwxvrf(767)).ToString(uticfv.mwxvrc(168167)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168171)))) < uticfw.mwxvrf(5))
                    return;
            }

            // The key and context pass through untouched; only the seed is transformed from step
            // to step.
            utibxs.iusrkx(seed, licenseKey, context);
        }
    }
}
