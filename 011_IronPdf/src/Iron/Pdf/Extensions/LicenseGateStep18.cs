/*
 * Another modulus-and-threshold stage: a conditional XOR and a digest-length early exit, then
 * LicenseGateStep19 with licenseKey and context unchanged.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep18
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(839);
            if (seed < (decimal)gfagyz.xvpskj(50))
            {
                if (seed % (ulong)gfagyz.xvpskj(74) < (ulong)gfagyz.xvpskj(182)) seed ^= (ulong)gfagyz.xvpskj(840);
                // The digest is discarded after the length test; only seed travels on.
                var digest = (seed % (ulong)gfagyz.xvpskj(841)).ToString(gfagyy.xvpskg(110144));
                if ((digest + gfagyy.xvpskg(110172)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep19.Check(seed, licenseKey, context);
        }
    }
}
