/*
 * One more step of the seed chain: modulo, guarded XOR, hash-length test and a possible return,
 * followed by a call to easibi.cfxysu.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibh
    {
        static internal void flvicf(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(832));
            if (seed < ((ulong)(int)easilm.ncmkjp(833)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(473))) < ((ulong)(int)easilm.ncmkjp(36)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(834));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(835))).ToString(easill.ncmkjm(135554)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(135558)).ToArray().Count();
                // Comparing with a value from easilm.ncmkjp means the length threshold is set by
                // that table, not fixed here.
                if (length < easilm.ncmkjp(5)) return;
            }
            easibi.cfxysu(seed, key, context);
        }
    }
}
