/*
 * Last seed step before easibl: it reduces the seed, may XOR it or return within the bound, and
 * otherwise calls easibl.evdbtg with the key and context.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibk
    {
        static internal void noeugu(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(844));
            if (seed < ((ulong)(int)easilm.ncmkjp(845)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(846))) < ((ulong)(int)easilm.ncmkjp(49)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(847));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(278))).ToString(easill.ncmkjm(135459)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(135478)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            // Everything after this depends on the seed having come through all of the earlier
            // reductions.
            easibl.evdbtg(seed, key, context);
        }
    }
}
