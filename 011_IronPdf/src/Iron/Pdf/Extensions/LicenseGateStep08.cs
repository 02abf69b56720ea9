/*
 * Same step shape as the others: seed modulo, threshold test, optional XOR, and an early return on
 * a short digest string, else LicenseGateStep09.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep08
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(809);
            if (seed < (decimal)gfagyz.xvpskj(144))
            {
                // The XOR test takes a remainder by a separate modulus from the one that reduced
                // seed.
                if (seed % (ulong)gfagyz.xvpskj(203) < (ulong)gfagyz.xvpskj(253)) seed ^= (ulong)gfagyz.xvpskj(810);
                var digest = (seed % (ulong)gfagyz.xvpskj(811)).ToString(gfagyy.xvpskg(106951));
                if ((digest + gfagyy.xvpskg(106947)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep09.Check(seed, licenseKey, context);
        }
    }
}
