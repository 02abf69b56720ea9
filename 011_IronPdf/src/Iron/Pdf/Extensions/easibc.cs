/*
 * Reduces the seed and runs the bounded block that may modify it or stop the chain. Otherwise it
 * hands the seed, key and context to easibd.kudidy.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibc
    {
        static internal void cnnfwb(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(813));
            if (seed < ((ulong)(int)easilm.ncmkjp(814)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(156))) < ((ulong)(int)easilm.ncmkjp(49)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(815));
                }
                // Formatting uses a format string taken from easill.ncmkjm, so the digit text and
                // its length depend on that string.
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(816))).ToString(easill.ncmkjm(135948)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(135938)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easibd.kudidy(seed, key, context);
        }
    }
}
