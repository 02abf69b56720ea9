/*
 * This chain step reduces the seed modulo a looked-up value and may XOR it. It then returns on a
 * short hash string or calls utibxa.xukdwv with the result.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibwz
    {
        internal static void wlgihj(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(690);

            if (seed < (ulong) uticfw.mwxvrf(691))
            {
                // The XOR runs only when this second remainder is under its bound, leaving other
                // seeds unchanged.
                if (seed % (ulong) uticfw.mwxvrf(692) < (ulong) uticfw.mwxvrf(99))
                    seed = seed ^ (ulong) uticfw.mwxvrf(693);

                var hash = (seed % (ulong) uticfw.mwxvrf(694)).ToString(uticfv.mwxvrc(171697)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(171707)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxa.xukdwv(seed, licenseKey, context);
        }
    }
}
