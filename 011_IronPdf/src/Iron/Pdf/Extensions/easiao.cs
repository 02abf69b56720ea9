/*
 * Reduces the seed modulo a table value and applies the guarded check-and-maybe-return block. It
 * then continues the chain by calling easiap.wyovfk with the current seed.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easiao
    {
        static internal void jnemne(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(756));
            if (seed < ((ulong)(int)easilm.ncmkjp(757)))
            {
                // The inner test uses the already reduced seed, so only reduced values below the
                // outer bound can reach this XOR.
                if ((seed % ((ulong)(int)easilm.ncmkjp(758))) < ((ulong)(int)easilm.ncmkjp(5)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(759));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(291))).ToString(easill.ncmkjm(134519)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(134490)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easiap.wyovfk(seed, key, context);
        }
    }
}
