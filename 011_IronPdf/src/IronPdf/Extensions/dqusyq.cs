/*
 * Third link of the seed chain, with its own table moduli, limits and format strings. A seed below
 * the limit is optionally XORed and length-checked, and a short result returns a table boolean.
 * Any other seed, XORed or not, is handed to dqusyr.pahbbd.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusyq
    {
        internal static bool lypqdo(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3872);
            // Only seeds under this limit get the XOR and the length test. Larger ones skip
            // straight to the next link.
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(42));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(87);
                long threshold = dquyjj.rdaihh(1222);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(3873);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3874);
                // The check counts the chars of checkValue's formatted text plus a suffix; fewer
                // than the bound ends the chain.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434333)) + dquyji.rdaihe(434323))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dqusyr.pahbbd(seed, value);
        }
    }
}
