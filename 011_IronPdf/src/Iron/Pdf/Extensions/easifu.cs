/*
 * Reduces the seed and may XOR it, then hands it on to easifv.rrumin unless the length check
 * returns first.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifu
    {
        internal static void soeyge(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1237);
            if (seed < (ulong)easilm.ncmkjp(1238))
            {
                // The remainder by ncmkjp(113) is compared with ncmkjp(24). A smaller remainder
                // applies the XOR with ncmkjp(1239).
                if (seed % (ulong)easilm.ncmkjp(113) < (ulong)easilm.ncmkjp(24))
                {
                    seed ^= (ulong)easilm.ncmkjp(1239);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(1240)).ToString(easill.ncmkjm(158688)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(158561)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifv.rrumin(seed, licenseKey, product);
        }
    }
}
