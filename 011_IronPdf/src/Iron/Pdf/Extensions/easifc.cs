/*
 * Is another forwarding step. Besides calling easifd.niqdpo, its only exit is the early return,
 * and it keeps no state of its own.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifc
    {
        internal static void hqpdfm(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1169);
            if (seed < (ulong)easilm.ncmkjp(1170))
            {
                // If the seed after the modulo is not below ncmkjp(1170), this test and the hash
                // are both skipped, and the seed goes on to easifd with only the modulo applied.
                if (seed % (ulong)easilm.ncmkjp(385) < (ulong)easilm.ncmkjp(5))
                {
                    seed ^= (ulong)easilm.ncmkjp(1171);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(1172)).ToString(easill.ncmkjm(157288)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(157294)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifd.niqdpo(seed, licenseKey, product);
        }
    }
}
