/*
 * One step in a chain of identically shaped steps. It reduces the seed, may XOR it, and then
 * either returns early or passes seed, license key and context to utibwy.ewvixm.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibwx
    {
        internal static void mmwibr(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(684);

            if (seed < (ulong) uticfw.mwxvrf(685))
            {
                if (seed % (ulong) uticfw.mwxvrf(494) < (ulong) uticfw.mwxvrf(8))
                    seed = seed ^ (ulong) uticfw.mwxvrf(686);

                var hash = (seed % (ulong) uticfw.mwxvrf(231)).ToString(uticfv.mwxvrc(169917)).GetHashCode();
                // Count over ToArray is simply the string's length. For example, a hash of -123
                // supplies four characters before the suffix is appended.
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(169872)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibwy.ewvixm(seed, licenseKey, context);
        }
    }
}
