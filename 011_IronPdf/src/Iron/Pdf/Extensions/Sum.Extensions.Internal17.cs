/*
 * This chain step reduces the seed, applies a conditional XOR and a hash-length check. It then
 * either stops or forwards seed, license key and context to utibxo.lgkucz.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxn
    {
        internal static void bpgikk(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(746);

            if (seed < (ulong) uticfw.mwxvrf(747))
            {
                if (seed % (ulong) uticfw.mwxvrf(748) < (ulong) uticfw.mwxvrf(121))
                    seed = seed ^ (ulong) uticfw.mwxvrf(749);

                var hash = (seed % (ulong) uticfw.mwxvrf(750)).ToString(uticfv.mwxvrc(167957)).GetHashCode();
                // The length counts the hash's digits, a leading minus sign when the hash is
                // negative, and the appended suffix.
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(167961)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxo.lgkucz(seed, licenseKey, context);
        }
    }
}
