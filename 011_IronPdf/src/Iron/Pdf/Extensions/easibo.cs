/*
 * This step of the boolean chain reduces the seed and may return early with the table-derived
 * boolean. Otherwise it delegates to easibp.fkvlnw and returns that result to easibn.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibo
    {
        static internal bool frpibu(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(852));
            if ((decimal)seed < easilm.ncmkjp(146))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(10))) < ((ulong)(int)easilm.ncmkjp(191)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(853));
                }
                string text = (seed % ((ulong)(int)easilm.ncmkjp(854))).ToString(easill.ncmkjm(135228));
                var length = (text + easill.ncmkjm(135218)).ToArray().Count();
                // The early result is easilm.ncmkjp(1) != 0, so its truth depends entirely on that
                // table entry.
                if (length < easilm.ncmkjp(5)) return easilm.ncmkjp(1) != 0;
            }
            return easibp.fkvlnw(seed, key, context);
        }
    }
}
