/*
 * Reduces the seed modulo a value from easilm.ncmkjp and runs one guarded step. Unless that step
 * returns early, it passes the seed, key and context on to easiam.gxfnhu.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easial
    {
        static internal void aclnwt(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(745));
            if (seed < ((ulong)(int)easilm.ncmkjp(746)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(747))) < ((ulong)(int)easilm.ncmkjp(37)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(748));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(250))).ToString(easill.ncmkjm(134560)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(134578)).ToArray().Count();
                // Returning here stops the chain, so none of the later steps run for this call.
                if (length < easilm.ncmkjp(5)) return;
            }
            easiam.gxfnhu(seed, key, context);
        }
    }
}
