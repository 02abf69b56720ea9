/*
 * Last of the uniform steps: modulus, threshold, optional XOR and digest test. It then calls
 * LicenseGateStep24, which makes the final check.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep23
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(854);
            if (seed < (decimal)gfagyz.xvpskj(17))
            {
                if (seed % (ulong)gfagyz.xvpskj(192) < (ulong)gfagyz.xvpskj(155)) seed ^= (ulong)gfagyz.xvpskj(855);
                var digest = (seed % (ulong)gfagyz.xvpskj(856)).ToString(gfagyy.xvpskg(110372));
                if ((digest + gfagyy.xvpskg(110368)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            // LicenseGateStep24 adds the current millisecond to the seed it receives here.
            return LicenseGateStep24.Check(seed, licenseKey, context);
        }
    }
}
