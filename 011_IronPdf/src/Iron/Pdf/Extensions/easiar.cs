/*
 * Reduces the seed and runs the bounded block that may XOR, hash and return. When the chain
 * continues, it passes control with the same key and context to easias.jcodfp.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easiar
    {
        static internal void xdqniz(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(767));
            // Casting through int then ulong means a negative table value becomes a very large
            // unsigned bound, so nearly every seed would pass this test.
            if (seed < ((ulong)(int)easilm.ncmkjp(768)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(769))) < ((ulong)(int)easilm.ncmkjp(9)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(770));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(444))).ToString(easill.ncmkjm(134282)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(134272)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easias.jcodfp(seed, key, context);
        }
    }
}
