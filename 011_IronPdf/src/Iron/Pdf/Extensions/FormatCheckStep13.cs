/*
 * Thirteenth link of the format-check chain, called by FormatCheckStep12. The seed is narrowed by
 * a modulus, tested against a bound, maybe XORed and then hashed. A hit ends the chain with a
 * seed-based result. A miss forwards the narrowed seed and the unchanged text and kind to
 * FormatCheckStep14.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep13
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(1000));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(1001))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(1002) < (ulong)IronSoftware.ffqptf.aciswk(2) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(1003);

                // Only the remainder by yet another constant is formatted and hashed, so many
                // seeds share the same hash input.
                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(190)).ToString(IronSoftware.ffqpte.aciswh(96221)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(96210)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (96237), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep14.Evaluate(seed, text, kind, out result);
        }
    }
}
