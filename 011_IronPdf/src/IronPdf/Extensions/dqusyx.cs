/*
 * Tenth link of the seed chain. It reduces the seed again, applies an XOR and a length test only
 * to seeds below a table limit, and returns a table boolean when the test text is too short.
 * Otherwise it continues with dqusyy.mxlhos.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusyx
    {
        internal static bool raaaal(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3893);
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(88));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(110);
                // The XOR fires only when this remainder is under the threshold, and the changed
                // seed is what the next link receives.
                long threshold = dquyjj.rdaihh(2536);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(3894);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3895);
                // A formatted check text shorter than the bound returns early; otherwise control
                // falls through.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434434)) + dquyji.rdaihe(434432))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dqusyy.mxlhos(seed, value);
        }
    }
}
