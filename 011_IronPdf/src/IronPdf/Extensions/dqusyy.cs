/*
 * Eleventh link of the seed chain. It takes the seed modulo a table value and, for seeds under a
 * limit, conditionally XORs it and checks the length of its formatted remainder. A short result
 * ends the chain; anything else goes on to dqusyz.fmuxjd.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusyy
    {
        internal static bool mxlhos(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3896);
            // Only seeds below this table limit enter the XOR and the early-return test.
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(125));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(3520);
                long threshold = dquyjj.rdaihh(132);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(3897);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3898);
                // Fewer chars than the bound returns a table boolean; a longer text lets the seed
                // continue down the chain.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434487)) + dquyji.rdaihe(434485))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dqusyz.fmuxjd(seed, value);
        }
    }
}
