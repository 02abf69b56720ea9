/*
 * Second link after gfagrx.iecypq. It applies the same reduce, optional XOR and digest-length test
 * as the step before, using its own xvpskj indices, then calls LicenseGateStep04.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep03
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(794);
            // The comparison converts seed to decimal, which holds any ulong exactly.
            if (seed < (decimal)gfagyz.xvpskj(79))
            {
                if (seed % (ulong)gfagyz.xvpskj(97) < (ulong)gfagyz.xvpskj(27)) seed ^= (ulong)gfagyz.xvpskj(795);
                var digest = (seed % (ulong)gfagyz.xvpskj(796)).ToString(gfagyy.xvpskg(106597));
                if ((digest + gfagyy.xvpskg(106617)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep04.Check(seed, licenseKey, context);
        }
    }
}
