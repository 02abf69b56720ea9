/*
 * Reduces `code` and, when it is below a bound, may XOR it and tests the length of a formatted
 * remainder. A short result returns `vswqqf.ymnhmm(0) != 0`; otherwise `code`, possibly XORed, and
 * `licenseKey` go to `vswokn.dteqxi`.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class vswokm
    {
        internal static bool nyffyg(ulong code, string licenseKey)
        {
            ulong reduced = code % (ulong)vswqqf.ymnhmm(3713);
            code = reduced;
            // Values at or above this bound skip the inner test and are forwarded reduced but not
            // XORed.
            bool below = (decimal)code < new decimal(vswqqf.ymnhmm(69));
            if (below)
            {
                ulong remainder = code % (ulong)vswqqf.ymnhmm(3044);
                long limit = vswqqf.ymnhmm(160);
                if (remainder < (ulong)limit)
                {
                    // This XOR changes the `code` that is forwarded when the length test does not
                    // return.
                    code ^= (ulong)vswqqf.ymnhmm(3714);
                }
                ulong folded = code % (ulong)vswqqf.ymnhmm(3715);
                // The count equals the length of the concatenated string.
                if (string.Concat(folded.ToString(vswqqi.ymnhmw("", 61651)), vswqqi.ymnhmw("", 60200)).ToArray().Count() < vswqqf.ymnhmm(7))
                {
                    return vswqqf.ymnhmm(0) != 0;
                }
            }
            return vswokn.dteqxi(code, licenseKey);
        }
    }
}
