/*
 * Adds the current millisecond to the seed and compares a string built from the seed, the value
 * and a hash code with a formatted seed, latching a static flag on a match; latched calls return a
 * constant, others defer to mqerbv.mmeafd.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class GuardStageFinal
    {
        internal static bool tripped;

        #pragma warning disable
        internal static bool Evaluate(ulong seed, string value, mqeqsr context) {
            
            seed = seed + (ulong)(DateTime.Now.Millisecond);
            var composite = seed.ToString() + string.Format(mqergm.iuroxh(135074), value, seed.GetHashCode());
            
            if(!tripped)
            tripped = composite == seed.ToString(mqergm.iuroxh(135088));

            if(tripped)
            {
                var message = string.Format(mqergm.iuroxh(135094), seed.GetHashCode());
                message = message.Substring(mqergn.iuroxk(1), (message.Length - mqergn.iuroxk(0)));
                return mqergn.iuroxk(0) != 0;
            }
            return mqerbv.mmeafd(value, context);
        }
        #pragma warning restore
    }
}
