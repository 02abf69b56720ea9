/*
 * Reduces the seed and, after the hash-length test, either returns or calls easifi.tjusep with the
 * seed, license key and product.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifh
    {
        internal static void jxcnhz(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1186);
            if (seed < (ulong)easilm.ncmkjp(1187))
            {
                if (seed % (ulong)easilm.ncmkjp(1188) < (ulong)easilm.ncmkjp(46))
                {
                    seed ^= (ulong)easilm.ncmkjp(1189);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(418)).ToString(easill.ncmkjm(157107)).GetHashCode();
                // The length of the hash text plus the looked-up suffix decides the exit. The same
                // ncmkjp(5) bound is used in every step of this chain.
                if ((hashCode.ToString() + easill.ncmkjm(157033)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifi.tjusep(seed, licenseKey, product);
        }
    }
}
