/*
 * Adds the current millisecond to the seed and compares a formatted string with it. Once the
 * static albcwf flag is true, every call returns true. Otherwise the result is bpwojq.bobhuj's
 * IP-address check.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class bpwojp
    {
        internal static bool albcwf;
        internal static bool iwykqb(ulong seed, string licenseKey, bpwoam product)
        {
            seed = seed + (ulong)DateTime.Now.Millisecond;
            string text = seed.ToString() + string.Format(bpwomb.wourbb(136446), licenseKey, seed.GetHashCode());
            if (!albcwf) albcwf = text == seed.ToString("00");
            if (albcwf)
            {
                return true;
            }
            return bpwojq.bobhuj(licenseKey, product);
        }
    }
}
