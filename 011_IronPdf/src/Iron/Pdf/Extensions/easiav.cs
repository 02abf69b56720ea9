/*
 * This step reduces the seed modulo a table value and may stop within the guarded range. Otherwise
 * it calls easiaw.hwojuz, passing key and context through without reading them.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easiav
    {
        static internal void wfbrus(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(785));
            if (seed < ((ulong)(int)easilm.ncmkjp(786)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(296))) < ((ulong)(int)easilm.ncmkjp(4)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(787));
                }
                // The seed is reduced by yet another modulus before formatting, so the hashed text
                // has a bounded number of digits.
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(13))).ToString(easill.ncmkjm(134144)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(134170)).ToArray().Count();
                if (length < easilm.ncmkjp(5)) return;
            }
            easiaw.hwojuz(seed, key, context);
        }
    }
}
