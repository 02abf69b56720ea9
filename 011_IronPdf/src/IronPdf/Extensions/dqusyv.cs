/*
 * Eighth link of the seed chain, in the same form as the others. It reduces the seed, may XOR it
 * and run a length check when it is under a table limit, and returns early on short text.
 * Otherwise it hands the seed to dqusyw.jqfmem.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusyv
    {
        internal static bool oajefr(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3887);
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(131));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(15);
                // Together with the modulus above, this threshold decides which small seeds get
                // XORed before being checked and forwarded.
                long threshold = dquyjj.rdaihh(115);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(3888);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3889);
                // The length of the formatted remainder plus suffix is compared with a table
                // bound; falling short returns a table boolean.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434420)) + dquyji.rdaihe(434410))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dqusyw.jqfmem(seed, value);
        }
    }
}
