/*
 * Acts as another link in the chain: the seed from hsuibj is reduced and range-checked, may be
 * XORed, and is either reported through message with an early result or handed on to
 * hsuibl.efsvwx.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibk
    {
        internal static bool mlqrbr(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(865);
            if (seed < (ulong)hsuigx.kkdmsy(311))
            {
                if (seed % (ulong)hsuigx.kkdmsy(114) < (ulong)hsuigx.kkdmsy(5)) seed ^= (ulong)hsuigx.kkdmsy(866);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(642)).ToString(hsuigw.kkdmsv(85821)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85809).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    // The message carries the seed after any XOR, which is the value this link
                    // worked with.
                    message = string.Format(hsuigw.kkdmsv(85777), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibl.efsvwx(seed, licenseKey, product, out message);
        }
    }
}
