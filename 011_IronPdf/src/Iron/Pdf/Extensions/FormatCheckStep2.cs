/*
 * Second link of the format-check chain, called by FormatCheckStep1. The seed is reduced and
 * conditionally XORed, then used to decide between two paths. It either ends the chain with a
 * formatted result or, in the remaining case, passes the reduced seed to FormatCheckStep3. Text
 * and kind are only carried forward.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep2
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            // The reduction keeps the seed below the looked-up modulus. For illustration, a
            // modulus of 100 turns seed 1234 into 34, and only that remainder reaches later steps.
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(960));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(961))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(179) < (ulong)IronSoftware.ffqptf.aciswk(8) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(962);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(385)).ToString(IronSoftware.ffqpte.aciswh(96834)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(96859)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (96850), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep3.Evaluate(seed, text, kind, out result);
        }
    }
}
