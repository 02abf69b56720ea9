/*
 * Works as one step of the chain leading to easifj.wvacxt. Its outer modulo and threshold decide
 * whether the inner XOR and hash test are reached at all.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifi
    {
        internal static void tjusep(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1190);
            if (seed < (ulong)easilm.ncmkjp(1191))
            {
                if (seed % (ulong)easilm.ncmkjp(1192) < (ulong)easilm.ncmkjp(4))
                {
                    seed ^= (ulong)easilm.ncmkjp(1193);
                }
                // Index 193 also supplies the hash divisor in easiex, but the format and suffix
                // strings looked up here differ.
                int hashCode = (seed % (ulong)easilm.ncmkjp(193)).ToString(easill.ncmkjm(157026)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(157024)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifj.wvacxt(seed, licenseKey, product);
        }
    }
}
