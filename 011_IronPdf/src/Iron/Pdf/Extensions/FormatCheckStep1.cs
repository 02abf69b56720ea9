/*
 * One link in a chain that runs from ffqink through the numbered steps to FormatCheckFinal. It
 * folds the seed into a smaller range and may flip bits in it. It then either stops with a result
 * built from that seed or passes the reduced seed on. Text and kind are not read here; they only
 * travel forward.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep1
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(955));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(956))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(957) < (ulong)IronSoftware.ffqptf.aciswk(9) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(958);

                // On runtimes that randomize string hashing per process, this hash, and so whether
                // the step stops, can differ between runs for the same seed.
                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(959)).ToString(IronSoftware.ffqpte.aciswh(96807)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(96828)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (96823), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep2.Evaluate(seed, text, kind, out result);
        }
    }
}
