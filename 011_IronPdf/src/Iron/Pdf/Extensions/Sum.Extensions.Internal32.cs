/*
 * This is the boolean form of a chain step. It reduces the seed and may XOR it, then returns
 * either a looked-up flag early or the result of utibyd.krpyqn.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibyc
    {
        internal static bool cfenrm(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(802);

            if (seed < (ulong) uticfw.mwxvrf(125))
            {
                if (seed % (ulong) uticfw.mwxvrf(378) < (ulong) uticfw.mwxvrf(127))
                    seed = seed ^ (ulong) uticfw.mwxvrf(803);

                var text = (seed % (ulong) uticfw.mwxvrf(804)).ToString(uticfv.mwxvrc(168492));
                // Unlike the void steps, this measures the formatted remainder directly, without
                // GetHashCode, so its outcome depends only on the seed.
                if (Enumerable.Count(Enumerable.ToArray((text + uticfv.mwxvrc(168496)))) < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) != 0;
            }

            return utibyd.krpyqn(seed, licenseKey, context);
        }
    }
}
