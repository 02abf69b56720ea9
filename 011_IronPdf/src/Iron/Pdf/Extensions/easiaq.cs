/*
 * One link in the void seed chain: a modulo reduction, a guarded XOR, hash and length test, then a
 * call to easiar.xdqniz when no early return happens.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easiaq
    {
        static internal void ohxfqm(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(762));
            if (seed < ((ulong)(int)easilm.ncmkjp(763)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(764))) < ((ulong)(int)easilm.ncmkjp(2)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(765));
                }
                // On .NET Core, string.GetHashCode is randomized per process, so the length
                // computed next can differ between runs for the same seed.
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(766))).ToString(easill.ncmkjm(134420)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(134310)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easiar.xdqniz(seed, key, context);
        }
    }
}
