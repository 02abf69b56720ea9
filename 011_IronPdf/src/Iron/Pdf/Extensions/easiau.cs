/*
 * Another seed step, with the same reduce, optional XOR, hash and length comparison. When the
 * comparison does not stop it, the chain moves on to easiav.wfbrus.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easiau
    {
        static internal void dqrurs(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(780));
            // Seeds at or above this bound skip the whole block and are forwarded with only the
            // modulo applied.
            if (seed < ((ulong)(int)easilm.ncmkjp(781)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(782))) < ((ulong)(int)easilm.ncmkjp(49)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(783));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(784))).ToString(easill.ncmkjm(134210)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(134212)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easiav.wfbrus(seed, key, context);
        }
    }
}
