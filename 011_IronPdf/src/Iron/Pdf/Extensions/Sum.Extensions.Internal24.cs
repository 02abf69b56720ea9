/*
 * This chain step performs the usual modulo reduction, optional XOR and hash-length test. When not
 * stopped, it forwards seed, license key and context to utibxv.tlucck.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxu
    {
        internal static void nflyps(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(775);

            if (seed < (ulong) uticfw.mwxvrf(776))
            {
                // Whether the XOR fires depends on a second remainder, so two seeds with equal
                // first remainders always behave alike here.
                if (seed % (ulong) uticfw.mwxvrf(777) < (ulong) uticfw.mwxvrf(121))
                    seed = seed ^ (ulong) uticfw.mwxvrf(778);

                var hash = (seed % (ulong) uticfw.mwxvrf(178)).ToString(uticfv.mwxvrc(168211)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168215)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxv.tlucck(seed, licenseKey, context);
        }
    }
}
