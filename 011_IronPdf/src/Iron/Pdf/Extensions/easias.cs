/*
 * This step continues the chain of seed transforms with the same reduce, guard, XOR and length
 * check. When nothing returns early, it calls easiat.oaijqt.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easias
    {
        static internal void jcodfp(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(771));
            if (seed < ((ulong)(int)easilm.ncmkjp(772)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(142))) < ((ulong)(int)easilm.ncmkjp(5)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(773));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(774))).ToString(easill.ncmkjm(134301)).GetHashCode();
                // Counts the characters of the hash text plus a suffix; for example, a hash of
                // -12345 gives six characters before the suffix, the minus sign included.
                int length = (hash.ToString() + easill.ncmkjm(134254)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easiat.oaijqt(seed, key, context);
        }
    }
}
