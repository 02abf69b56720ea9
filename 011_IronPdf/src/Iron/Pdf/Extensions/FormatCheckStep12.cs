/*
 * Twelfth link of the format-check chain, called by FormatCheckStep11. It applies the same reduce,
 * maybe-XOR and hash-length test as its neighbours with its own constants. It either returns a
 * result built from the seed or passes the seed to FormatCheckStep13.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep12
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(996));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(997))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(998) < (ulong)IronSoftware.ffqptf.aciswk(19) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(712);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(999)).ToString(IronSoftware.ffqpte.aciswh(96145)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(96166)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    // The result embeds the reduced and possibly XORed seed, not the value the
                    // caller first passed into the chain.
                    result = string .Format(IronSoftware.ffqpte .aciswh (96190), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep13.Evaluate(seed, text, kind, out result);
        }
    }
}
