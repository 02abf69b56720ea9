/*
 * Sixth link of the seed chain. It reduces the seed again by a table modulus, optionally XORs
 * small seeds, and stops the chain early when the formatted check text is shorter than a bound.
 * Any seed that gets past goes on to dqusyu.fcuano.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusyt
    {
        internal static bool gixpuj(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3881);
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(35));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(3048);
                // When the remainder is below this threshold, the XOR changes the seed for both
                // the length check and every later link.
                long threshold = dquyjj.rdaihh(53);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(3882);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3883);
                // Only the text length matters here, not its content: fewer chars than the bound
                // returns a table boolean.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434399)) + dquyji.rdaihe(434397))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dqusyu.fcuano(seed, value);
        }
    }
}
