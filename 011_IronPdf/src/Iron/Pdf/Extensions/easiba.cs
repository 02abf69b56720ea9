/*
 * This step reduces the seed modulo a table value and runs the guarded block that may end the
 * chain. Otherwise control passes on to easibb.qrxwuj.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easiba
    {
        static internal void fcuwgd(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(805));
            if (seed < ((ulong)(int)easilm.ncmkjp(806)))
            {
                // Two table lookups set this inner test; the seed changes only when its remainder
                // falls under the second one.
                if ((seed % ((ulong)(int)easilm.ncmkjp(7))) < ((ulong)(int)easilm.ncmkjp(37)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(807));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(808))).ToString(easill.ncmkjm(136037)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(136056)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easibb.qrxwuj(seed, key, context);
        }
    }
}
