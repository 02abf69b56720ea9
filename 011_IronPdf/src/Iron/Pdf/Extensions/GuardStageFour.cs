/*
 * Fourth link: reduces the seed once more, may return a constant early, and otherwise passes the
 * seed to GuardStageFinal, where the millisecond and shared flag decide the rest.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class GuardStageFour
    {
        #pragma warning disable
        internal static bool Evaluate(ulong seed, string value, mqeqsr context) {
            
            seed = seed % ((ulong)mqergn.iuroxk(1331));
            if ((decimal)seed < mqergn.iuroxk(94))
            {

                if(seed % (ulong)mqergn.iuroxk(249) < (ulong)mqergn.iuroxk(270))
                    seed = seed ^ (ulong)mqergn.iuroxk(1332);
                
                var digits = (seed % (ulong)mqergn.iuroxk(1333)).ToString(mqergm.iuroxh(135065));
                // If the formatted characters plus the fixed suffix fall below the bound, the
                // chain stops here with a constant result.
                if (digits.ToArray().Concat(mqergm.iuroxh(135071)).Count() < mqergn.iuroxk(4))
                    return mqergn.iuroxk(1) != 0;
            }
            return GuardStageFinal.Evaluate(seed, value, context);
        }
        #pragma warning restore
    }
}
