/*
 * Reduces the seed by a modulus and, when the result is small, may alter it and return a constant
 * early; otherwise hands the seed, value and context to GuardStageTwo, ahead of Three, Four and
 * Final.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class GuardStageOne
    {
        #pragma warning disable
        internal static bool Evaluate(ulong seed, string value, mqeqsr context) {
            
            seed = seed % ((ulong)mqergn.iuroxk(1322));
            // Only seeds below this bound reach the XOR and early-exit checks; larger ones go
            // straight to the next stage.
            if ((decimal)seed < mqergn.iuroxk(49))
            {

                if(seed % (ulong)mqergn.iuroxk(116) < (ulong)mqergn.iuroxk(143))
                    seed = seed ^ (ulong)mqergn.iuroxk(1323);
                
                var digits = (seed % (ulong)mqergn.iuroxk(1324)).ToString(mqergm.iuroxh(135005));
                if (digits.ToArray().Concat(mqergm.iuroxh(134995)).Count() < mqergn.iuroxk(4))
                    return mqergn.iuroxk(1) != 0;
            }
            return GuardStageTwo.Evaluate(seed, value, context);
        }
        #pragma warning restore
    }
}
