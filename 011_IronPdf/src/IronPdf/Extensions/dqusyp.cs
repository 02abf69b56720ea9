/*
 * Second link of the seed chain. The seed, already reduced by dqusyo, is reduced again modulo a
 * table value. If it falls below a table limit, it may be XORed and then checked by the length of
 * its formatted text plus a suffix. Failing that check ends the chain; otherwise dqusyq.lypqdo
 * continues.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusyp
    {
        internal static bool ctnsuj(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3869);
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(78));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(145);
                long threshold = dquyjj.rdaihh(2);
                // The XOR happens only when this remainder is below the table threshold, and it
                // changes the seed that is both checked and passed on.
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(3870);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3871);
                // A formatted length below the bound returns the table boolean and stops the
                // chain.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434280)) + dquyji.rdaihe(434286))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dqusyq.lypqdo(seed, value);
        }
    }
}
