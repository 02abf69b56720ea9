/*
 * Applies its own modulus, threshold and XOR constant to the seed and tests the digest length for
 * an early return. It then continues at LicenseGateStep13.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep12
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(821);
            // If the reduced seed is below the threshold, it may change before being forwarded.
            if (seed < (decimal)gfagyz.xvpskj(53))
            {
                if (seed % (ulong)gfagyz.xvpskj(359) < (ulong)gfagyz.xvpskj(96)) seed ^= (ulong)gfagyz.xvpskj(822);
                var digest = (seed % (ulong)gfagyz.xvpskj(823)).ToString(gfagyy.xvpskg(106846));
                if ((digest + gfagyy.xvpskg(106842)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep13.Check(seed, licenseKey, context);
        }
    }
}
