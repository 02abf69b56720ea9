/*
 * Reduces seed modulo a looked-up value. Only below a threshold may it XOR the seed and return
 * early on a short digest; otherwise it passes seed on to LicenseGateStep05.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep04
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(797);
            if (seed < (decimal)gfagyz.xvpskj(152))
            {
                if (seed % (ulong)gfagyz.xvpskj(228) < (ulong)gfagyz.xvpskj(237)) seed ^= (ulong)gfagyz.xvpskj(798);
                var digest = (seed % (ulong)gfagyz.xvpskj(799)).ToString(gfagyy.xvpskg(106564));
                // The count is the number of characters in the digest plus the appended string.
                if ((digest + gfagyy.xvpskg(106587)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep05.Check(seed, licenseKey, context);
        }
    }
}
