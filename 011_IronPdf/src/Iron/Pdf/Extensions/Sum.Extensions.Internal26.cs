/*
 * This chain step reduces the seed, applies a conditional XOR and checks a hash-derived length. It
 * then stops or passes the updated seed to utibxx.ushxhh.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxw
    {
        internal static void alpkrh(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(784);

            if (seed < (ulong) uticfw.mwxvrf(785))
            {
                if (seed % (ulong) uticfw.mwxvrf(786) < (ulong) uticfw.mwxvrf(38))
                    seed = seed ^ (ulong) uticfw.mwxvrf(787);

                var hash = (seed % (ulong) uticfw.mwxvrf(788)).ToString(uticfv.mwxvrc(168277)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168281)))) < uticfw.mwxvrf(5))
                    return;
            }

            // The seed handed on already lies below this step's divisor, possibly altered by the
            // XOR above.
            utibxx.ushxhh(seed, licenseKey, context);
        }
    }
}
