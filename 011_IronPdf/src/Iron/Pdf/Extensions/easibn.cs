/*
 * Reduces the seed modulo a table value. Within a bound, it may XOR the seed and return a fixed
 * boolean after a length test; otherwise it returns whatever easibo.frpibu yields.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibn
    {
        static internal bool tmcjih(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(849));
            // The comparison is done in decimal; the ulong converts exactly, so large seeds are
            // compared without loss.
            if ((decimal)seed < easilm.ncmkjp(99))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(385))) < ((ulong)(int)easilm.ncmkjp(98)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(850));
                }
                string text = (seed % ((ulong)(int)easilm.ncmkjp(851))).ToString(easill.ncmkjm(135211));
                var length = (text + easill.ncmkjm(135215)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return easilm.ncmkjp(1) != 0;
            }
            return easibo.frpibu(seed, key, context);
        }
    }
}
