/*
 * First link of a chain of seed checks called from dqusyn. It reduces the seed and, when the seed
 * is below a table limit, may XOR it and test the length of formatted text. That test can end the
 * chain with a table boolean; otherwise the seed goes on to dqusyp.ctnsuj.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusyo
    {
        internal static bool ndmrow(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3866);
            // The decimal cast holds every ulong exactly, so this comparison cannot overflow or
            // round.
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(56));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(36);
                long threshold = dquyjj.rdaihh(99);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(3867);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3868);
                // The char count equals the text length. Text shorter than the bound ends the
                // chain here; a seed at or above the limit always passes on.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434247)) + dquyji.rdaihe(434245))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dqusyp.ctnsuj(seed, value);
        }
    }
}
