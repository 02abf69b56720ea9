/*
 * Tenth numbered link of the format-check chain, reached from FormatCheckStep9. It narrows the
 * seed, may XOR it, and tests the length of a hash's text. If the test hits, it ends the chain
 * with a seed-based result. Otherwise it forwards the narrowed seed and the untouched text and
 * kind to FormatCheckStep11.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep10
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(989));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(990))
            {
                // The XOR applies only when the seed's remainder by a second constant falls under
                // a threshold, so some seeds reach the hash test altered and others unchanged.
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(941) < (ulong)IronSoftware.ffqptf.aciswk(18) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(991);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(223)).ToString(IronSoftware.ffqpte.aciswh(96057)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(96078)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (96073), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep11.Evaluate(seed, text, kind, out result);
        }
    }
}
