/*
 * Second link: reduces the seed by its own modulus, may XOR it and return a constant early when it
 * is small, and otherwise forwards the possibly changed seed to GuardStageThree.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class GuardStageTwo
    {
        #pragma warning disable
        internal static bool Evaluate(ulong seed, string value, mqeqsr context) {
            
            seed = seed % ((ulong)mqergn.iuroxk(1325));
            if ((decimal)seed < mqergn.iuroxk(128))
            {

                if(seed % (ulong)mqergn.iuroxk(384) < (ulong)mqergn.iuroxk(226))
                    seed = seed ^ (ulong)mqergn.iuroxk(1326);
                
                var digits = (seed % (ulong)mqergn.iuroxk(1327)).ToString(mqergm.iuroxh(135009));
                // Counts the formatted remainder's characters plus a fixed suffix; a short total
                // ends the chain at this stage.
                if (digits.ToArray().Concat(mqergm.iuroxh(135015)).Count() < mqergn.iuroxk(4))
                    return mqergn.iuroxk(1) != 0;
            }
            return GuardStageThree.Evaluate(seed, value, context);
        }
        #pragma warning restore
    }
}
