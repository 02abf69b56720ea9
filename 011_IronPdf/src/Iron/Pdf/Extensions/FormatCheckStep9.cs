/*
 * Ninth link of the format-check chain, called by FormatCheckStep8. It repeats the reduce,
 * maybe-XOR and hash-length pattern with its own constants. It either returns a result built from
 * the seed or passes the seed, text and kind along to FormatCheckStep10.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep9
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            // For illustration, if the modulus were 50, an incoming seed of 1234 would become 34,
            // and a seed of 0 would stay 0.
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(985));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(986))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(987) < (ulong)IronSoftware.ffqptf.aciswk(8) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(988);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(28)).ToString(IronSoftware.ffqpte.aciswh(96013)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(96002)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (96029), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep10.Evaluate(seed, text, kind, out result);
        }
    }
}
