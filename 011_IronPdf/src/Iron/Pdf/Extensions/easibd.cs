/*
 * A chain step that takes the seed modulo a table value, runs the guarded XOR and length test, and
 * calls easibe.tjmfov when it does not return early.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibd
    {
        static internal void kudidy(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(817));
            // This uses the seed after the modulo above, so the bound only matters if it is
            // smaller than that modulus.
            if (seed < ((ulong)(int)easilm.ncmkjp(818)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(292))) < ((ulong)(int)easilm.ncmkjp(5)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(819));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(436))).ToString(easill.ncmkjm(135963)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(135961)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easibe.tjmfov(seed, key, context);
        }
    }
}
