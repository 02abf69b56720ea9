/*
 * Seventh link of the seed chain. The seed is reduced modulo a table value. Below a table limit it
 * is conditionally XORed and tested by the length of its formatted text plus a suffix, and that
 * test may end the chain. The rest go to dqusyv.oajefr.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusyu
    {
        internal static bool fcuano(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3884);
            // The decimal comparison is exact for every ulong, so large reduced seeds cannot wrap
            // into the small branch.
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(90));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(112);
                long threshold = dquyjj.rdaihh(104);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(3885);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3886);
                // A short formatted result stops the chain with a table boolean and skips every
                // later link.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434368)) + dquyji.rdaihe(434374))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dqusyv.oajefr(seed, value);
        }
    }
}
