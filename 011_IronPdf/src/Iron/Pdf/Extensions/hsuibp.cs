/*
 * Adds one more link: the seed is cut down, bounded and possibly XORed, and the length of a hash
 * string decides between returning early and continuing in hsuibq.uyktdb.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibp
    {
        internal static bool hjtugq(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(883);
            if (seed < (ulong)hsuigx.kkdmsy(884))
            {
                // An XOR with a large table constant can lift the forwarded seed above this link's
                // modulus; the next link reduces it again.
                if (seed % (ulong)hsuigx.kkdmsy(885) < (ulong)hsuigx.kkdmsy(8)) seed ^= (ulong)hsuigx.kkdmsy(886);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(887)).ToString(hsuigw.kkdmsv(85534)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85522).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85746), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibq.uyktdb(seed, licenseKey, product, out message);
        }
    }
}
