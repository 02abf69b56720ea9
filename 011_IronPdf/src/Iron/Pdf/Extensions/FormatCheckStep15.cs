/*
 * Fifteenth and last numbered link of the format-check chain, called by FormatCheckStep14. It runs
 * the same narrowing and hash-length test as the earlier steps. If nothing stops the call here,
 * the reduced seed and the untouched text and kind move on to FormatCheckFinal.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep15
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(1007));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(502))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(261) < (ulong)IronSoftware.ffqptf.aciswk(4) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(1008);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(1009)).ToString(IronSoftware.ffqpte.aciswh(95286)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(95282)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (95317), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			// FormatCheckFinal also mixes the clock's millisecond into this seed, so the final
			// decision is not fixed by the seed alone.
			return Iron.Pdf.Extensions.FormatCheckFinal.Evaluate(seed, text, kind, out result);
        }
    }
}
