/*
 * Continues the seed chain from hsuibm: after reduction and an optional XOR, a short enough hash
 * string ends the check here; otherwise the seed, key and product go to hsuibo.tsrcsj.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using IronSoftware.Exceptions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibn
    {
        internal static bool iyexpr(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(875);
            // Seeds at or above this bound skip both the XOR and the hash test and are forwarded
            // in their reduced form.
            if (seed < (ulong)hsuigx.kkdmsy(876))
            {
                if (seed % (ulong)hsuigx.kkdmsy(877) < (ulong)hsuigx.kkdmsy(2)) seed ^= (ulong)hsuigx.kkdmsy(878);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(879)).ToString(hsuigw.kkdmsv(85604)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85629).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85620), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibo.tsrcsj(seed, licenseKey, product, out message);
        }
    }
}
