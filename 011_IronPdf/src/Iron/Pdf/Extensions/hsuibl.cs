/*
 * Applies this link's table modulus and range bound to the seed, flips bits for some residues, and
 * decides from a hash-length test whether to stop here or call hsuibm.bjrrhz.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibl
    {
        internal static bool efsvwx(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(867);
            if (seed < (ulong)hsuigx.kkdmsy(868))
            {
                if (seed % (ulong)hsuigx.kkdmsy(253) < (ulong)hsuigx.kkdmsy(65)) seed ^= (ulong)hsuigx.kkdmsy(869);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(870)).ToString(hsuigw.kkdmsv(85990)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(86010).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85979), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            // The seed is passed by value, so nothing done here changes the caller's seed; only
            // message travels back by reference.
            return hsuibm.bjrrhz(seed, licenseKey, product, out message);
        }
    }
}
