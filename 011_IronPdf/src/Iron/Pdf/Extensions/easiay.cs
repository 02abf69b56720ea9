/*
 * Reduces the seed and applies the same bounded XOR, hash and length check as its neighbours. When
 * the chain goes on, it passes everything to easiaz.wcmget.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easiay
    {
        static internal void donfqs(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(795));
            if (seed < ((ulong)(int)easilm.ncmkjp(796)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(797))) < ((ulong)(int)easilm.ncmkjp(49)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(798));
                }
                // The hash text comes from the formatted remainder, not from the key, so this
                // check depends only on the seed.
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(799))).ToString(easill.ncmkjm(136111)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(136080)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easiaz.wcmget(seed, key, context);
        }
    }
}
