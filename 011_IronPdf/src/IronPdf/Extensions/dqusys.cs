/*
 * Fifth link of the seed chain. The seed is reduced modulo a table value and compared with a
 * limit. Seeds below it may be XORed and are checked by formatted length, which can end the chain
 * with a table boolean. All others reach dqusyt.gixpuj.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusys
    {
        internal static bool nurvaf(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3878);
            // A seed at or above this limit bypasses both the XOR and the early return.
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(154));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(104);
                long threshold = dquyjj.rdaihh(133);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(3879);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3880);
                // Text shorter than the bound returns here; otherwise control falls through to the
                // next link with the current seed.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434346)) + dquyji.rdaihe(434344))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dqusyt.gixpuj(seed, value);
        }
    }
}
