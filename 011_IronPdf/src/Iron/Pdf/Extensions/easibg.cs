/*
 * This step reduces the seed modulo a table value and runs the guarded block that can end
 * processing. Otherwise it passes control to easibh.flvicf.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibg
    {
        static internal void mfgwpy(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(828));
            if (seed < ((ulong)(int)easilm.ncmkjp(829)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(830))) < ((ulong)(int)easilm.ncmkjp(46)))
                {
                    // XOR is a bit flip with a fixed table value, so the seed changes in the same
                    // way each time this branch is taken.
                    seed ^= ((ulong)easilm.ncmkjp(831));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(485))).ToString(easill.ncmkjm(135667)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(135599)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easibh.flvicf(seed, key, context);
        }
    }
}
