/*
 * Reduces the forwarded seed, may XOR it, and returns early with a message built from the seed
 * when the hash text plus a table string is short enough; otherwise hsuibk.mlqrbr runs.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using System;
using IronSoftware.Exceptions;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibj
    {
        internal static bool hgrdkx(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(861);
            if (seed < (ulong)hsuigx.kkdmsy(862))
            {
                if (seed % (ulong)hsuigx.kkdmsy(863) < (ulong)hsuigx.kkdmsy(88)) seed ^= (ulong)hsuigx.kkdmsy(864);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(324)).ToString(hsuigw.kkdmsv(85833)).GetHashCode();
                // An int hash prints as 1 to 11 characters, from "0" to "-2147483648", so the
                // table string's length and the limit together set how often this passes.
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85837).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85804), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibk.mlqrbr(seed, licenseKey, product, out message);
        }
    }
}
