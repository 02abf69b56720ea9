/*
 * This chain step performs modulo reduction, a conditional XOR and an early-return length test on
 * a hashed remainder. It then continues to utibxp.uocpac when the test does not stop it.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxo
    {
        internal static void lgkucz(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(751);

            if (seed < (ulong) uticfw.mwxvrf(752))
            {
                // The XOR condition depends on a second divisor and bound, both read from the same
                // lookup as the first.
                if (seed % (ulong) uticfw.mwxvrf(753) < (ulong) uticfw.mwxvrf(5))
                    seed = seed ^ (ulong) uticfw.mwxvrf(754);

                var hash = (seed % (ulong) uticfw.mwxvrf(755)).ToString(uticfv.mwxvrc(168057)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168061)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxp.uocpac(seed, licenseKey, context);
        }
    }
}
