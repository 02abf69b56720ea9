/*
 * This step reduces the seed and, within the bounded range, may alter it with XOR or end the chain
 * early. Otherwise it hands off to easiaq.ohxfqm.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easiap
    {
        static internal void wyovfk(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(760));
            if (seed < ((ulong)(int)easilm.ncmkjp(101)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(308))) < ((ulong)(int)easilm.ncmkjp(36)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(761));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(393))).ToString(easill.ncmkjm(134486)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(134401)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            // The forwarded seed is the reduced value or, when the inner test matched, its XORed
            // form; every later step starts from this.
            easiaq.ohxfqm(seed, key, context);
        }
    }
}
