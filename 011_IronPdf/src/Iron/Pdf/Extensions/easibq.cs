/*
 * This boolean step reduces the seed, may XOR it and return early inside the bound, and otherwise
 * returns whatever easibr.mmtnlb produces for the seed, key and context.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibq
    {
        static internal bool uoxlki(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(858));
            if ((decimal)seed < easilm.ncmkjp(158))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(244))) < ((ulong)(int)easilm.ncmkjp(254)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(859));
                }
                string text = (seed % ((ulong)(int)easilm.ncmkjp(860))).ToString(easill.ncmkjm(137119));
                var length = (text + easill.ncmkjm(137057)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return easilm.ncmkjp(1) != 0;
            }
            // Whatever comes back here propagates unchanged through easibp, easibo and easibn to
            // easibm.kuyvnl.
            return easibr.mmtnlb(seed, key, context);
        }
    }
}
