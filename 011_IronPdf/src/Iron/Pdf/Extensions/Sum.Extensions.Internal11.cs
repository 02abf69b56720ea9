/*
 * This chain step shrinks the seed, conditionally XORs it and runs a hash-length test. If that
 * test does not stop it, it continues to utibxi.xipjew with the same key and context.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxh
    {
        internal static void moctqm(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(722);

            if (seed < (ulong) uticfw.mwxvrf(723))
            {
                if (seed % (ulong) uticfw.mwxvrf(143) < (ulong) uticfw.mwxvrf(5))
                    seed = seed ^ (ulong) uticfw.mwxvrf(724);

                // The remainder is formatted with a looked-up format string before hashing, so the
                // text depends on both the divisor and that format.
                var hash = (seed % (ulong) uticfw.mwxvrf(725)).ToString(uticfv.mwxvrc(171871)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(171939)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxi.xipjew(seed, licenseKey, context);
        }
    }
}
