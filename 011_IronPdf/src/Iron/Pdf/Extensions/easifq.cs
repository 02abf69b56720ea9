/*
 * Continues the chain to easifr.uoftjr. Like every step before it, it bases its decision on the
 * seed alone.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifq
    {
        internal static void ghgdop(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1221);
            if (seed < (ulong)easilm.ncmkjp(1222))
            {
                // The remainder by ncmkjp(34) is compared with ncmkjp(36) to decide whether the
                // seed gets XORed with ncmkjp(1223) before hashing.
                if (seed % (ulong)easilm.ncmkjp(34) < (ulong)easilm.ncmkjp(36))
                {
                    seed ^= (ulong)easilm.ncmkjp(1223);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(1224)).ToString(easill.ncmkjm(156770)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(156798)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifr.uoftjr(seed, licenseKey, product);
        }
    }
}
