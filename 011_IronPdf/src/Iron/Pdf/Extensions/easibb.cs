/*
 * Applies the same reduce, guard, XOR and length-check pattern, then calls easibc.cnnfwb, unless
 * the length test returns first.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class easibb
    {
        static internal void qrxwuj(ulong seed, string key, eashxs context)
        {
            seed = seed % ((ulong)(int)easilm.ncmkjp(809));
            if (seed < ((ulong)(int)easilm.ncmkjp(810)))
            {
                if ((seed % ((ulong)(int)easilm.ncmkjp(811))) < ((ulong)(int)easilm.ncmkjp(46)))
                {
                    seed ^= ((ulong)easilm.ncmkjp(812));
                }
                int hash = (seed % ((ulong)(int)easilm.ncmkjp(347))).ToString(easill.ncmkjm(135968)).GetHashCode();
                int length = (hash.ToString() + easill.ncmkjm(135985)).ToArray().Count();
                // An early return here means the key is never passed on, and nothing signals that
                // to the caller.
                if (length < easilm.ncmkjp(5)) return;
            }
            easibc.cnnfwb(seed, key, context);
        }
    }
}
