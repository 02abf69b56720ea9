/*
 * Reduces the seed and may apply an XOR and a digest-length early exit. Otherwise it hands the
 * seed to LicenseGateStep23.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep22
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(851);
            if (seed < (decimal)gfagyz.xvpskj(89))
            {
                if (seed % (ulong)gfagyz.xvpskj(61) < (ulong)gfagyz.xvpskj(194)) seed ^= (ulong)gfagyz.xvpskj(852);
                var digest = (seed % (ulong)gfagyz.xvpskj(853)).ToString(gfagyy.xvpskg(110538));
                // The early result is xvpskj(1) compared with zero, not a fixed literal.
                if ((digest + gfagyy.xvpskg(110553)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep23.Check(seed, licenseKey, context);
        }
    }
}
