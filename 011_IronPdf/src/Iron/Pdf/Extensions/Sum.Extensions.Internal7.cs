/*
 * This chain step runs the modulo, optional XOR and length test on a hashed remainder. It forwards
 * seed, key and context to utibxe.utvyvt when not stopped.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxd
    {
        internal static void kdvxeh(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(706);

            if (seed < (ulong) uticfw.mwxvrf(707))
            {
                if (seed % (ulong) uticfw.mwxvrf(708) < (ulong) uticfw.mwxvrf(5))
                    seed = seed ^ (ulong) uticfw.mwxvrf(709);

                var hash = (seed % (ulong) uticfw.mwxvrf(283)).ToString(uticfv.mwxvrc(171730)).GetHashCode();
                // Count over ToArray equals the string length, which is the hash's digits, a minus
                // sign when negative, and the suffix.
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(171734)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxe.utvyvt(seed, licenseKey, context);
        }
    }
}
