/*
 * Reduces the seed and may XOR it, then calls easifk.wxmovn unless the formatted hash is short
 * enough to end the call.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifj
    {
        internal static void wvacxt(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1194);
            if (seed < (ulong)easilm.ncmkjp(1195))
            {
                // The divisor index here is 6 and the bound index is 36. The XOR with ncmkjp(1196)
                // applies when the remainder is below that bound.
                if (seed % (ulong)easilm.ncmkjp(6) < (ulong)easilm.ncmkjp(36))
                {
                    seed ^= (ulong)easilm.ncmkjp(1196);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(1197)).ToString(easill.ncmkjm(157049)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(157055)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifk.wxmovn(seed, licenseKey, product);
        }
    }
}
