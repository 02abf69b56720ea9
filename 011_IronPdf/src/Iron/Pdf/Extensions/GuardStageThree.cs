/*
 * Third link: the same steps with its own constants, acting on the seed as left by One and Two and
 * forwarding to GuardStageFour unless the early check returns first.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class GuardStageThree
    {
        #pragma warning disable
        internal static bool Evaluate(ulong seed, string value, mqeqsr context) {
            
            seed = seed % ((ulong)mqergn.iuroxk(1328));
            if ((decimal)seed < mqergn.iuroxk(90))
            {

                // The XOR happens only when this remainder is below the bound, and the altered
                // seed is what later stages receive.
                if(seed % (ulong)mqergn.iuroxk(146) < (ulong)mqergn.iuroxk(219))
                    seed = seed ^ (ulong)mqergn.iuroxk(1329);
                
                var digits = (seed % (ulong)mqergn.iuroxk(1330)).ToString(mqergm.iuroxh(135029));
                if (digits.ToArray().Concat(mqergm.iuroxh(135051)).Count() < mqergn.iuroxk(4))
                    return mqergn.iuroxk(1) != 0;
            }
            return GuardStageFour.Evaluate(seed, value, context);
        }
        #pragma warning restore
    }
}
