/*
 * This is the last of the reduce, XOR and length-test steps. If not stopped, it forwards seed,
 * license key and context to utibya.mhumjt, the closing step.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxz
    {
        internal static void jvolyc(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(797);

            // Seeds at or above this threshold bypass the test and always reach the closing step.
            if (seed < (ulong) uticfw.mwxvrf(798))
            {
                if (seed % (ulong) uticfw.mwxvrf(799) < (ulong) uticfw.mwxvrf(121))
                    seed = seed ^ (ulong) uticfw.mwxvrf(800);

                var hash = (seed % (ulong) uticfw.mwxvrf(269)).ToString(uticfv.mwxvrc(168427)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168434)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibya.mhumjt(seed, licenseKey, context);
        }
    }
}
