/*
 * Reduces `code` and, for small values, may XOR it and then tests the length of a formatted
 * remainder. A short result returns `vswqqf.ymnhmm(0) != 0`; every other path forwards `code` and
 * `licenseKey` to `vswokm.nyffyg`.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class vswokl
    {
        internal static bool aqllax(ulong code, string licenseKey)
        {
            ulong reduced = code % (ulong)vswqqf.ymnhmm(3710);
            code = reduced;
            // Only values below this bound take the inner test. Larger values go straight to the
            // forward with the reduced `code`.
            bool below = (decimal)code < new decimal(vswqqf.ymnhmm(119));
            if (below)
            {
                ulong remainder = code % (ulong)vswqqf.ymnhmm(71);
                long limit = vswqqf.ymnhmm(124);
                if (remainder < (ulong)limit)
                {
                    // The XOR also changes the `code` that is forwarded if the length test does
                    // not return.
                    code ^= (ulong)vswqqf.ymnhmm(3711);
                }
                ulong folded = code % (ulong)vswqqf.ymnhmm(3712);
                // `ToArray().Count()` is the character length of the concatenated string.
                if (string.Concat(folded.ToString(vswqqi.ymnhmw("", 60805)), vswqqi.ymnhmw("", 61200)).ToArray().Count() < vswqqf.ymnhmm(7))
                {
                    return vswqqf.ymnhmm(0) != 0;
                }
            }
            return vswokm.nyffyg(code, licenseKey);
        }
    }
}
