/*
 * Ninth link of the seed chain. The seed is reduced modulo a table value, and seeds under a table
 * limit get a conditional XOR and a length check that can end the chain early. Every other path
 * passes the current seed to dqusyx.raaaal.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusyw
    {
        internal static bool jqfmem(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3890);
            // Seeds at or above this limit skip this link's checks and are passed on as reduced.
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(160));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(39);
                long threshold = dquyjj.rdaihh(3363);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(3891);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3892);
                // The char count equals the length of the formatted text plus suffix; below the
                // bound, the chain stops here.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434457)) + dquyji.rdaihe(434463))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dqusyx.raaaal(seed, value);
        }
    }
}
