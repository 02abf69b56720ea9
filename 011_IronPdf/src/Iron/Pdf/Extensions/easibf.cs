/*
 * Continues the void chain with the same reduce, bounded XOR, hash and length comparison, then
 * calls easibg.mfgwpy unless the comparison triggers an early return.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibf
    {
        static internal void yosaho(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(824));
            if (seed < ((ulong)(int)easilm.ncmkjp(825)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(826))) < ((ulong)(int)easilm.ncmkjp(49)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(827));
                }
                // Only the length of this hash's text is used afterwards; the hash value itself is
                // discarded.
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(184))).ToString(easill.ncmkjm(135785)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(135660)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easibg.mfgwpy(seed, key, context);
        }
    }
}
