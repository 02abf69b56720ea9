/*
 * Reshapes the seed once before easife.hddcum sees it. The easilm index 1175 used for the inner
 * divisor here is used again in easifg.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifd
    {
        internal static void niqdpo(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1173);
            if (seed < (ulong)easilm.ncmkjp(1174))
            {
                if (seed % (ulong)easilm.ncmkjp(1175) < (ulong)easilm.ncmkjp(69))
                {
                    seed ^= (ulong)easilm.ncmkjp(1176);
                }
                // Index 631 selects the divisor for the hashed remainder. GetHashCode is applied
                // to the remainder's text, not to the seed itself.
                int hashCode = (seed % (ulong)easilm.ncmkjp(631)).ToString(easill.ncmkjm(157287)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(157285)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easife.hddcum(seed, licenseKey, product);
        }
    }
}
