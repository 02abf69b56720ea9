/*
 * Reduces the seed passed from hsuibs and, when it is below this link's bound, may XOR it and end
 * the check through the hash-length test; otherwise hsuibu.kpbbom takes over.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibt
    {
        internal static bool vdisbh(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(899);
            if (seed < (ulong)hsuigx.kkdmsy(900))
            {
                if (seed % (ulong)hsuigx.kkdmsy(901) < (ulong)hsuigx.kkdmsy(5)) seed ^= (ulong)hsuigx.kkdmsy(902);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(903)).ToString(hsuigw.kkdmsv(84309)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(84265).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    // The format entry gets the seed as its only argument, so a placeholder index
                    // above 0 would make string.Format throw FormatException, which hsuibb.sjgnbj
                    // turns into a LicensingException.
                    message = string.Format(hsuigw.kkdmsv(84232), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibu.kpbbom(seed, licenseKey, product, out message);
        }
    }
}
