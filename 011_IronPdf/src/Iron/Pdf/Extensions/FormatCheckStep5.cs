/*
 * Fifth link of the format-check chain, reached from FormatCheckStep4. The seed is reduced, maybe
 * XORed and hashed. A passing length test stops the chain here with a formatted result. Every
 * other path sends the reduced seed on to FormatCheckStep6, with text and kind untouched.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep5
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(971));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(972))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(481) < (ulong)IronSoftware.ffqptf.aciswk(18) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(973);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(19)).ToString(IronSoftware.ffqpte.aciswh(96949)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(96945)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    // The out value is set only on this path; on the forwarding path it comes from
                    // whichever later step or FormatCheckFinal produces it.
                    result = string .Format(IronSoftware.ffqpte .aciswh (96961), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep6.Evaluate(seed, text, kind, out result);
        }
    }
}
