/*
 * Narrows the seed through one more modulus and a conditional XOR. It may return early after a
 * digest-length check and otherwise calls LicenseGateStep10.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep09
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(812);
            if (seed < (decimal)gfagyz.xvpskj(139))
            {
                if (seed % (ulong)gfagyz.xvpskj(164) < (ulong)gfagyz.xvpskj(72)) seed ^= (ulong)gfagyz.xvpskj(813);
                var digest = (seed % (ulong)gfagyz.xvpskj(814)).ToString(gfagyy.xvpskg(106788));
                if ((digest + gfagyy.xvpskg(106813)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            // Only the seed value carries state forward; nothing is stored between calls.
            return LicenseGateStep10.Check(seed, licenseKey, context);
        }
    }
}
