/*
 * This step reduces the seed and, within the guarded range, may XOR it or stop. Otherwise it
 * forwards the seed, key and context to easibf.yosaho unchanged.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibe
    {
        static internal void tjmfov(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(820));
            if (seed < ((ulong)(int)easilm.ncmkjp(821)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(822))) < ((ulong)(int)easilm.ncmkjp(47)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(823));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(591))).ToString(easill.ncmkjm(135889)).GetHashCode();
                // The digit count of a 32-bit hash is at most ten, or eleven with a minus sign,
                // before the suffix is added.
                int length = (hash.ToString() + easill.ncmkjm(135825)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easibf.yosaho(seed, key, context);
        }
    }
}
