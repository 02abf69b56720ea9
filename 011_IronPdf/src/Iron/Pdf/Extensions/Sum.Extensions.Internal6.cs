/*
 * This chain step takes the seed modulo a looked-up value, conditionally XORs it and checks a hash
 * string's length. It then stops or calls utibxd.kdvxeh.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxc
    {
        internal static void giwtnk(ulong seed, string licenseKey, utibuh context)
        {
            // After this line the seed is below the divisor, so the threshold test that follows
            // bounds it further.
            seed = seed % (ulong) uticfw.mwxvrf(703);

            if (seed < (ulong) uticfw.mwxvrf(704))
            {
                if (seed % (ulong) uticfw.mwxvrf(705) < (ulong) uticfw.mwxvrf(99))
                    seed = seed ^ (ulong) uticfw.mwxvrf(285);

                var hash = (seed % (ulong) uticfw.mwxvrf(396)).ToString(uticfv.mwxvrc(171757)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(171761)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxd.kdvxeh(seed, licenseKey, context);
        }
    }
}
