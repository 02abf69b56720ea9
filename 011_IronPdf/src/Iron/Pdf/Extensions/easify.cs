/*
 * Works as the boolean counterpart of the void chain. It uses the same modulo, range test and XOR,
 * but an early exit returns easilm.ncmkjp(1) != 0, and otherwise the result of easifz.ynmlfc is
 * passed back up to easifx.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Http;

namespace Iron.Pdf.Extensions
{
    internal static class easify
    {
        internal static bool aqpnwh(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1246);
            // The seed is widened to decimal, so the comparison with the looked-up value is made
            // in decimal rather than by casting that value to ulong.
            if ((decimal)seed < easilm.ncmkjp(134))
            {
                if (seed % (ulong)easilm.ncmkjp(137) < (ulong)easilm.ncmkjp(181))
                {
                    seed ^= (ulong)easilm.ncmkjp(1247);
                }
                string text = (seed % (ulong)easilm.ncmkjp(1248)).ToString(easill.ncmkjm(158521));
                // This step has no GetHashCode call: the length tested is that of the formatted
                // remainder itself plus the suffix.
                if ((text + easill.ncmkjm(158527)).ToArray().Count() < easilm.ncmkjp(5)) return easilm.ncmkjp(1) != 0;
            }
            return easifz.ynmlfc(seed, licenseKey, product);
        }
    }
}
