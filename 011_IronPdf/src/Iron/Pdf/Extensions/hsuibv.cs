/*
 * Follows the same seed step as the surrounding links, with its own table entries; a failed or
 * skipped test passes the seed, key, product and out message to hsuibw.oqmpjw.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibv
    {
        internal static bool kcgfxy(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(907);
            // The comparison is strict, so a seed equal to the bound skips the XOR and the hash
            // test and goes straight to the next link.
            if (seed < (ulong)hsuigx.kkdmsy(74))
            {
                if (seed % (ulong)hsuigx.kkdmsy(236) < (ulong)hsuigx.kkdmsy(18)) seed ^= (ulong)hsuigx.kkdmsy(908);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(909)).ToString(hsuigw.kkdmsv(84429)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(84417).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(84384), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibw.oqmpjw(seed, licenseKey, product, out message);
        }
    }
}
