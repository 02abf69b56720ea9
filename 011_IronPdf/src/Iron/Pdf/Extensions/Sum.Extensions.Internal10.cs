/*
 * This chain step reduces the seed modulo a looked-up value and may XOR it. It then either stops
 * after the length test or forwards the reduced seed, key and context to utibxh.moctqm.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxg
    {
        internal static void ypunvg(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(717);

            if (seed < (ulong) uticfw.mwxvrf(718))
            {
                if (seed % (ulong) uticfw.mwxvrf(719) < (ulong) uticfw.mwxvrf(8))
                    seed = seed ^ (ulong) uticfw.mwxvrf(720);

                var hash = (seed % (ulong) uticfw.mwxvrf(721)).ToString(uticfv.mwxvrc(171898)).GetHashCode();
                // Returning here ends the whole chain, so no later step runs and nothing reaches
                // the final step's call.
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(171902)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxh.moctqm(seed, licenseKey, context);
        }
    }
}
