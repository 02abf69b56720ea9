/*
 * Eighth link of the format-check chain, reached from FormatCheckStep7. It narrows the seed, tests
 * it against a bound, optionally XORs it and checks a hash string's length. When the check hits,
 * it ends with a formatted result. When it misses, it forwards the seed to FormatCheckStep9.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep8
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(981));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(982))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(983) < (ulong)IronSoftware.ffqptf.aciswk(35) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(984);

                // Where string hashing is randomized per process, the same seed can take different
                // paths here from one run to the next.
                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(328)).ToString(IronSoftware.ffqpte.aciswh(97078)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(97100)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (97095), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep9.Evaluate(seed, text, kind, out result);
        }
    }
}
