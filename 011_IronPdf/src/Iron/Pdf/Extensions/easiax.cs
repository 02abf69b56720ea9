/*
 * This step continues the seed chain: it reduces the seed, runs the guarded block that can return
 * early, and otherwise calls easiay.donfqs with the key and context.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easiax
    {
        static internal void qscujk(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(791));
            if (seed < ((ulong)(int)easilm.ncmkjp(792)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(793))) < ((ulong)(int)easilm.ncmkjp(37)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(794));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(528))).ToString(easill.ncmkjm(136182)).GetHashCode();
                // ToArray().Count() here is just the character count of the concatenated string,
                // which is the same as its Length.
                int length = (hash.ToString() + easill.ncmkjm(136142)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easiay.donfqs(seed, key, context);
        }
    }
}
