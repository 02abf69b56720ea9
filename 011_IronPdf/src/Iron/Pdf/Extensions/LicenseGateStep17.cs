/*
 * Reduces seed with this step's constants and may XOR it and return early on a short digest.
 * Otherwise it calls LicenseGateStep18 with the new seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep17
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(836);
            if (seed < (decimal)gfagyz.xvpskj(26))
            {
                // The seed is XORed only when its remainder falls below the second constant.
                if (seed % (ulong)gfagyz.xvpskj(51) < (ulong)gfagyz.xvpskj(154)) seed ^= (ulong)gfagyz.xvpskj(837);
                var digest = (seed % (ulong)gfagyz.xvpskj(838)).ToString(gfagyy.xvpskg(110097));
                if ((digest + gfagyy.xvpskg(110189)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep18.Check(seed, licenseKey, context);
        }
    }
}
