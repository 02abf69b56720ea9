/*
 * Is one of the last steps before easifw. It narrows the seed and either returns or forwards
 * everything to easifu.soeyge.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easift
    {
        internal static void sjrhpr(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1234);
            if (seed < (ulong)easilm.ncmkjp(1235))
            {
                if (seed % (ulong)easilm.ncmkjp(153) < (ulong)easilm.ncmkjp(2))
                {
                    seed ^= (ulong)easilm.ncmkjp(1236);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(700)).ToString(easill.ncmkjm(156685)).GetHashCode();
                // Here the suffix lookup index jumps to 158698, away from the descending run of
                // indices used in the earlier steps.
                if ((hashCode.ToString() + easill.ncmkjm(158698)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifu.soeyge(seed, licenseKey, product);
        }
    }
}
