/*
 * Thirteenth link of the seed chain. It reduces the seed by a table modulus and, when the seed is
 * under a limit, may XOR it and then run the text-length test. That test can stop the chain;
 * otherwise the seed moves on to dquszb.jcnrtw.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    internal static class dqusza
    {
        internal static bool njrlyc(ulong seed, string value)
        {
            seed %= (ulong)dquyjj.rdaihh(3902);
            // A decimal comparison keeps the test exact for the full ulong range; larger seeds
            // pass straight through.
            bool belowLimit = (decimal)seed < new decimal(dquyjj.rdaihh(673));
            if (belowLimit)
            {
                ulong remainder = seed % (ulong)dquyjj.rdaihh(3533);
                long threshold = dquyjj.rdaihh(82);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)dquyjj.rdaihh(1135);
                }

                ulong checkValue = seed % (ulong)dquyjj.rdaihh(3903);
                // Text shorter than the bound ends the chain with a table boolean; otherwise the
                // current seed is forwarded.
                if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(checkValue.ToString(dquyji.rdaihe(434509)) + dquyji.rdaihe(434499))) < dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return dquszb.jcnrtw(seed, value);
        }
    }
}
