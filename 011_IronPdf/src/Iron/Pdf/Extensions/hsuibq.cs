/*
 * Takes the seed from hsuibp through the same reduce, bound, XOR and hash-length steps, answering
 * early on a pass and otherwise forwarding to hsuibr.hoaxot.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibq
    {
        internal static bool uyktdb(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(888);
            if (seed < (ulong)hsuigx.kkdmsy(889))
            {
                if (seed % (ulong)hsuigx.kkdmsy(745) < (ulong)hsuigx.kkdmsy(30)) seed ^= (ulong)hsuigx.kkdmsy(890);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(290)).ToString(hsuigw.kkdmsv(85717)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85673).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85690), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            // Each link reduces what the previous one produced, so reordering or inserting a link
            // changes which seeds reach later tests.
            return hsuibr.hoaxot(seed, licenseKey, product, out message);
        }
    }
}
