/*
 * Takes the seed modulo a looked-up value and, if under the threshold, may XOR it and end early.
 * Otherwise it passes everything to LicenseGateStep16.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep15
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(830);
            if (seed < (decimal)gfagyz.xvpskj(105))
            {
                if (seed % (ulong)gfagyz.xvpskj(131) < (ulong)gfagyz.xvpskj(288)) seed ^= (ulong)gfagyz.xvpskj(831);
                var digest = (seed % (ulong)gfagyz.xvpskj(832)).ToString(gfagyy.xvpskg(110282));
                // Appending the suffix adds its length to the digest before the count is compared.
                if ((digest + gfagyy.xvpskg(110288)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep16.Check(seed, licenseKey, context);
        }
    }
}
