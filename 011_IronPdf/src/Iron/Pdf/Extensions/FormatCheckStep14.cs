/*
 * Fourteenth link of the format-check chain, reached from FormatCheckStep13. It reduces the seed,
 * may flip bits in it, and checks the length of a hash's text. When the check passes, it returns a
 * result from the seed. When it fails, it hands the reduced seed to FormatCheckStep15.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep14
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(1004));
            // Seeds at or above this bound skip the XOR and hash test entirely and go straight to
            // FormatCheckStep15.
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(225))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(315) < (ulong)IronSoftware.ffqptf.aciswk(2) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(1005);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(1006)).ToString(IronSoftware.ffqpte.aciswh(95245)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(95241)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (95273), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep15.Evaluate(seed, text, kind, out result);
        }
    }
}
