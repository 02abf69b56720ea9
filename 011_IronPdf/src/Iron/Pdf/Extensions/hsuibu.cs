/*
 * Folds the seed into this link's modulus, checks its bound, may XOR it, and stops on a short hash
 * string; otherwise it forwards the seed to hsuibv.kcgfxy.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibu
    {
        internal static bool kpbbom(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            // A modulus of 1 would map every seed to 0, so every call would then take the same
            // path through the range and hash tests from here on.
            seed %= (ulong)hsuigx.kkdmsy(331);
            if (seed < (ulong)hsuigx.kkdmsy(904))
            {
                if (seed % (ulong)hsuigx.kkdmsy(519) < (ulong)hsuigx.kkdmsy(2)) seed ^= (ulong)hsuigx.kkdmsy(905);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(906)).ToString(hsuigw.kkdmsv(84249)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(84253).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(84476), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibv.kcgfxy(seed, licenseKey, product, out message);
        }
    }
}
