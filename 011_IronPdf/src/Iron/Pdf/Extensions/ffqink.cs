/*
 * Entry point of the format-check chain. It applies the same reduce, maybe-XOR and hash-length
 * test as each numbered step. If the test hits, it returns a seed-based result. Otherwise it
 * forwards to FormatCheckStep1, and the call runs on until some step stops it or FormatCheckFinal
 * decides.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class ffqink
    {
        internal static bool fnmdvc(ulong seed, string text, ffqihp kind, out string result)
        {
            // The first reduction, for illustration: with a modulus of 1000, a seed of 123456
            // becomes 456.
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(951));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(952))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(953) < (ulong)IronSoftware.ffqptf.aciswk(94) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(954);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(321)).ToString(IronSoftware.ffqpte.aciswh(96777)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(96798)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (96793), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep1.Evaluate(seed, text, kind, out result);
        }
    }
}
