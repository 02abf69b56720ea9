/*
 * One more reduction of the seed, with a conditional XOR and a possible early result, followed by
 * the call to LicenseGateStep15.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep14
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(827);
            if (seed < (decimal)gfagyz.xvpskj(89))
            {
                if (seed % (ulong)gfagyz.xvpskj(197) < (ulong)gfagyz.xvpskj(250)) seed ^= (ulong)gfagyz.xvpskj(828);
                var digest = (seed % (ulong)gfagyz.xvpskj(829)).ToString(gfagyy.xvpskg(110307));
                if ((digest + gfagyy.xvpskg(110335)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            // licenseKey and context are only forwarded here; they are first read in
            // LicenseGateStep24.
            return LicenseGateStep15.Check(seed, licenseKey, context);
        }
    }
}
