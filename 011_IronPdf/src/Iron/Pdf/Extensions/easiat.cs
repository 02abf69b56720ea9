/*
 * Reduces the incoming seed modulo a table value, runs the guarded block that can end the chain,
 * and otherwise forwards the seed, key and context to easiau.dqrurs.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easiat
    {
        static internal void oaijqt(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(775));
            if (seed < ((ulong)(int)easilm.ncmkjp(776)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(777))) < ((ulong)(int)easilm.ncmkjp(37)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(778));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(779))).ToString(easill.ncmkjm(134270)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(134256)).ToArray().Count();
                // Reaching this return leaves the key and context untouched, because the final
                // step is never called.
                if (length < easilm.ncmkjp(5)) return;
            }
            easiau.dqrurs(seed, key, context);
        }
    }
}
