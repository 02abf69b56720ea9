/*
 * Sixth link of the format-check chain, called by FormatCheckStep5. It uses the same narrowing,
 * optional XOR and hash-length check as the other steps. It either ends the call with a seed-based
 * result or passes the narrowed seed and the untouched text and kind to FormatCheckStep7.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep6
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(974));
            // Only seeds below this bound reach the inner test; larger remainders always go on to
            // the next step.
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(50))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(975) < (ulong)IronSoftware.ffqptf.aciswk(115) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(976);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(977)).ToString(IronSoftware.ffqpte.aciswh(97006)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(96997)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (97015), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep7.Evaluate(seed, text, kind, out result);
        }
    }
}
