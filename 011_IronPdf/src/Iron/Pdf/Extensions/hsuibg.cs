/*
 * Repeats the chain step with new table indices: modulus, range check, optional XOR and
 * hash-length test; a passing test sets message and returns, and a failing one hands the seed to
 * hsuibh.wfgdfc.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using IronPdf;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibg
    {
        internal static bool blwtoj(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(849);
            // After the modulus the seed is already below the modulus value, so this bound only
            // matters when it is the smaller of the two; with a modulus of 1000 and a bound of
            // 400, seeds 400 to 999 go straight to the next link.
            if (seed < (ulong)hsuigx.kkdmsy(850))
            {
                if (seed % (ulong)hsuigx.kkdmsy(851) < (ulong)hsuigx.kkdmsy(30)) seed ^= (ulong)hsuigx.kkdmsy(852);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(853)).ToString(hsuigw.kkdmsv(84997)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85017).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85240), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibh.wfgdfc(seed, licenseKey, product, out message);
        }
    }
}
