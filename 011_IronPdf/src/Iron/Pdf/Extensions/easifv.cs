/*
 * Is the last reducing step before easifw.qkshku. The seed it forwards is what the final step adds
 * the current millisecond to.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifv
    {
        internal static void rrumin(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1241);
            if (seed < (ulong)easilm.ncmkjp(1242))
            {
                if (seed % (ulong)easilm.ncmkjp(952) < (ulong)easilm.ncmkjp(24))
                {
                    seed ^= (ulong)easilm.ncmkjp(1243);
                }
                // The hash text is built from the remainder by ncmkjp(1244), formatted with the
                // string looked up at index 158551.
                int hashCode = (seed % (ulong)easilm.ncmkjp(1244)).ToString(easill.ncmkjm(158551)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(158549)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifw.qkshku(seed, licenseKey, product);
        }
    }
}
