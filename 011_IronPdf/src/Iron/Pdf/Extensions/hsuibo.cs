/*
 * Reduces the incoming seed by a table modulus, tests it against a bound and a hash-length rule,
 * and either gives a message with an early answer or passes the work to hsuibp.hjtugq.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibo
    {
        internal static bool tsrcsj(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(880);
            if (seed < (ulong)hsuigx.kkdmsy(881))
            {
                if (seed % (ulong)hsuigx.kkdmsy(156) < (ulong)hsuigx.kkdmsy(5)) seed ^= (ulong)hsuigx.kkdmsy(882);
                // Both the format and the table string come from hsuigw.kkdmsv, so changing either
                // entry changes the hashed text or the count compared below.
                var s1 = (seed % (ulong)hsuigx.kkdmsy(281)).ToString(hsuigw.kkdmsv(85546)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85550).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85513), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibp.hjtugq(seed, licenseKey, product, out message);
        }
    }
}
