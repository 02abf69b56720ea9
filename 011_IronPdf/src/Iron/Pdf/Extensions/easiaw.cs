/*
 * Runs the chain's standard step: modulo reduction, a bounded block that may XOR, hash and return,
 * and then a call to easiax.qscujk with the resulting seed.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easiaw
    {
        static internal void hwojuz(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(788));
            if (seed < ((ulong)(int)easilm.ncmkjp(789)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(782))) < ((ulong)(int)easilm.ncmkjp(4)))
                {
                    // XOR can make the seed larger than the bound just tested; the next step
                    // reduces it again with its own modulus.
                    seed ^= ((ulong)easilm.ncmkjp(790));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(276))).ToString(easill.ncmkjm(136173)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(136187)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easiax.qscujk(seed, key, context);
        }
    }
}
