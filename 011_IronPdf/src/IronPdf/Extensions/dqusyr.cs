/*
 * Fourth link of the seed chain. It reduces the seed by a table modulus, and when the seed is
 * below a table limit it applies a conditional XOR and a text-length check that can stop the
 * chain. Otherwise the possibly changed seed moves to dqusys.nurvaf.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusyr
    {
        internal static bool pahbbd(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3875);
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(144));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(3518);
                long threshold = dquyjj.rdaihh(113);
                // The seed is XORed only when its remainder by the table modulus is under the
                // threshold, so which seeds change depends on both table values.
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(3876);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3877);
                // The format string and suffix come from the table, so the length tested here
                // depends on them as well as on checkValue.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434305)) + dquyji.rdaihe(434311))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dqusys.nurvaf(seed, value);
        }
    }
}
