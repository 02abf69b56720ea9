/*
 * Twelfth link of the seed chain. The seed is reduced modulo a table value, and small seeds get a
 * conditional XOR and a formatted-length test that can end the chain with a table boolean. Other
 * seeds, changed or not, go on to dqusza.njrlyc.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusyz
    {
        internal static bool fmuxjd(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3899);
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(48));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(1208);
                // Whether the XOR happens depends on this seed's remainder against the table
                // threshold, not on any earlier link's choice.
                long threshold = dquyjj.rdaihh(115);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(3900);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3901);
                // The early return happens when the formatted remainder plus suffix is shorter
                // than the table bound.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434520)) + dquyji.rdaihe(434526))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dqusza.njrlyc(seed, value);
        }
    }
}
