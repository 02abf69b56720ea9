/*
 * Reduces the seed and runs the standard bounded block. When there is no early return, it forwards
 * seed, key and context to easibj.tdskbv.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibi
    {
        static internal void cfxysu(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(836));
            // A seed equal to the bound is not below it, so it skips the block like any larger
            // value.
            if (seed < ((ulong)(int)easilm.ncmkjp(837)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(838))) < ((ulong)(int)easilm.ncmkjp(46)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(839));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(335))).ToString(easill.ncmkjm(135583)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(135581)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easibj.tdskbv(seed, key, context);
        }
    }
}
