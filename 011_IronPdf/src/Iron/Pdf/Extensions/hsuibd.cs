/*
 * Follows the same steps as its neighbours with its own table entries: reduce the seed, maybe flip
 * bits, test a hash-string length, then either return early or pass the seed to hsuibe.nntlon.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using IronSoftware.Exceptions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibd
    {
        internal static bool aakmcd(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            // A zero table modulus throws DivideByZeroException here, which hsuibb.sjgnbj rethrows
            // as a LicensingException.
            seed %= (ulong)hsuigx.kkdmsy(836);
            if (seed < (ulong)hsuigx.kkdmsy(837))
            {
                // After the XOR, the changed seed is the one hashed below and the one forwarded.
                if (seed % (ulong)hsuigx.kkdmsy(838) < (ulong)hsuigx.kkdmsy(4)) seed ^= (ulong)hsuigx.kkdmsy(839);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(381)).ToString(hsuigw.kkdmsv(85436)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85428).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85404), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibe.nntlon(seed, licenseKey, product, out message);
        }
    }
}
