/*
 * Reduces and bounds the seed from hsuibw, may XOR it, returns early with a message on a short
 * hash string, and otherwise hands the seed on to hsuiby.okqguf.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibx
    {
        internal static bool vhwajw(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(915);
            if (seed < (ulong)hsuigx.kkdmsy(916))
            {
                if (seed % (ulong)hsuigx.kkdmsy(917) < (ulong)hsuigx.kkdmsy(88)) seed ^= (ulong)hsuigx.kkdmsy(918);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(192)).ToString(hsuigw.kkdmsv(84089)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(84095).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(84087), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            // Each link returns the next call's result directly, so what hsuiby.okqguf returns,
            // together with its message, becomes the result of every link back up to
            // hsuibb.sjgnbj.
            return hsuiby.okqguf(seed, licenseKey, product, out message);
        }
    }
}
