/*
 * This chain step takes the seed modulo a looked-up value and may XOR it. It either returns after
 * the length check or calls utibxn.bpgikk with the reduced seed.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxm
    {
        internal static void dgpjwy(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(742);

            if (seed < (ulong) uticfw.mwxvrf(743))
            {
                if (seed % (ulong) uticfw.mwxvrf(744) < (ulong) uticfw.mwxvrf(48))
                    seed = seed ^ (ulong) uticfw.mwxvrf(745);

                // string.GetHashCode is randomized per process on .NET Core, so the digit count
                // checked next can differ between runs.
                var hash = (seed % (ulong) uticfw.mwxvrf(468)).ToString(uticfv.mwxvrc(167999)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(167948)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxn.bpgikk(seed, licenseKey, context);
        }
    }
}
