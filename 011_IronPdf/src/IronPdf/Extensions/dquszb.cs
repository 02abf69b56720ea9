/*
 * Fourteenth link of the seed chain. The seed is reduced, conditionally XORed when it is below a
 * table limit, and length-checked. A short formatted result returns a table boolean, and any seed
 * that gets past is handed to dquszc.hsoxlm.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dquszb
    {
        internal static bool jcnrtw(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3904);
            // Only seeds under this limit take part in the XOR and the early-return test here.
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(147));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(1506);
                long threshold = dquyjj.rdaihh(59);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(3905);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3906);
                // The count of chars in the formatted remainder plus suffix decides it: below the
                // bound, the chain stops here.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434550)) + dquyji.rdaihe(434548))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dquszc.hsoxlm(seed, value);
        }
    }
}
