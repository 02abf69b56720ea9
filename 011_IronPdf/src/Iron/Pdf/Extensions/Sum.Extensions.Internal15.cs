/*
 * This chain step reduces the seed, optionally XORs it and runs the hash-length test. Surviving
 * input moves on to utibxm.dgpjwy with the key and context untouched.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxl
    {
        internal static void btnicp(ulong seed, string licenseKey, utibuh context)
        {
            // After this line the seed lies below the looked-up divisor, so the threshold
            // comparison below acts on the remainder only.
            seed = seed % (ulong) uticfw.mwxvrf(739);

            if (seed < (ulong) uticfw.mwxvrf(740))
            {
                if (seed % (ulong) uticfw.mwxvrf(733) < (ulong) uticfw.mwxvrf(4))
                    seed = seed ^ (ulong) uticfw.mwxvrf(741);

                var hash = (seed % (ulong) uticfw.mwxvrf(267)).ToString(uticfv.mwxvrc(167977)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(167981)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxm.dgpjwy(seed, licenseKey, context);
        }
    }
}
