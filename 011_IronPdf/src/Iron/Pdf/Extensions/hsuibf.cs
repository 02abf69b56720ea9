/*
 * Takes the seed from hsuibe, reduces it and may XOR it, and returns early only if the hashed text
 * of seed modulo a table value is short enough; otherwise it calls hsuibg.blwtoj.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using IronSoftware.Exceptions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibf
    {
        internal static bool xxegvu(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(844);
            if (seed < (ulong)hsuigx.kkdmsy(845))
            {
                if (seed % (ulong)hsuigx.kkdmsy(846) < (ulong)hsuigx.kkdmsy(5)) seed ^= (ulong)hsuigx.kkdmsy(847);
                // string.GetHashCode is randomised per process on .NET Core and later, so the same
                // seed can pass this test in one run and fail it in another.
                var s1 = (seed % (ulong)hsuigx.kkdmsy(848)).ToString(hsuigw.kkdmsv(85073)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85077).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85031), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibg.blwtoj(seed, licenseKey, product, out message);
        }
    }
}
