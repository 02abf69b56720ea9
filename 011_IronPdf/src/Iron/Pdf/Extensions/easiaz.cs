/*
 * Step in the void chain: reduce the seed, possibly XOR and test it inside the bound, then forward
 * seed, key and context to easiba.fcuwgd when no early return occurs.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easiaz
    {
        static internal void wcmget(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(800));
            // The result of this comparison depends on the incoming seed and on two values from
            // easilm.ncmkjp.
            if (seed < ((ulong)(int)easilm.ncmkjp(801)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(802))) < ((ulong)(int)easilm.ncmkjp(5)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(803));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(804))).ToString(easill.ncmkjm(136040)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(136044)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easiba.fcuwgd(seed, key, context);
        }
    }
}
