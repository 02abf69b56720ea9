/*
 * Seventh link of the format-check chain, called by FormatCheckStep6. It reduces the seed by its
 * own modulus, may flip bits in it, and hashes a further remainder. A short hash text returns a
 * result here. Otherwise the reduced seed is handed to FormatCheckStep8.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep7
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(844));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(978))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(979) < (ulong)IronSoftware.ffqptf.aciswk(18) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(331);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(980)).ToString(IronSoftware.ffqpte.aciswh(97026)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(97049)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (97067), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			// The seed passed on is the reduced and maybe XORed value, so each later step works on
			// a number already narrowed by this one.
			return Iron.Pdf.Extensions.FormatCheckStep8.Evaluate(seed, text, kind, out result);
        }
    }
}
