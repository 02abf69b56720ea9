/*
 * Narrows the incoming seed with a table modulus and a conditional XOR, then either gives a
 * formatted message and an early result or forwards the seed to hsuibf.xxegvu.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using IronSoftware.Exceptions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibe
    {
        internal static bool nntlon(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            // A negative table value cast to ulong wraps to a number near 2^64, so any seed below
            // it passes through this modulus unchanged.
            seed %= (ulong)hsuigx.kkdmsy(840);
            if (seed < (ulong)hsuigx.kkdmsy(841))
            {
                if (seed % (ulong)hsuigx.kkdmsy(842) < (ulong)hsuigx.kkdmsy(2)) seed ^= (ulong)hsuigx.kkdmsy(843);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(227)).ToString(hsuigw.kkdmsv(85091)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85112).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85107), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibf.xxegvu(seed, licenseKey, product, out message);
        }
    }
}
