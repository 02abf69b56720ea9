/*
 * Runs the shared seed step with its own constants: reduce, bound, optional XOR and hash-length
 * test. A pass returns early with a formatted message, and anything else continues in
 * hsuibn.iyexpr.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using IronSoftware.Exceptions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibm
    {
        internal static bool bjrrhz(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(871);
            if (seed < (ulong)hsuigx.kkdmsy(872))
            {
                if (seed % (ulong)hsuigx.kkdmsy(703) < (ulong)hsuigx.kkdmsy(5)) seed ^= (ulong)hsuigx.kkdmsy(873);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(874)).ToString(hsuigw.kkdmsv(85938)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85942).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85905), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    // The key and product are not read on this early path; only the seed decides
                    // it.
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibn.iyexpr(seed, licenseKey, product, out message);
        }
    }
}
