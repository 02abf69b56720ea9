/*
 * Chain link before LicenseGateStep12: the seed is taken modulo a looked-up value. Below a
 * threshold, a conditional XOR and a digest check can end the chain.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep11
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(818);
            // The threshold comes from the same gfagyz.xvpskj lookup as every other constant here.
            if (seed < (decimal)gfagyz.xvpskj(92))
            {
                if (seed % (ulong)gfagyz.xvpskj(314) < (ulong)gfagyz.xvpskj(118)) seed ^= (ulong)gfagyz.xvpskj(819);
                var digest = (seed % (ulong)gfagyz.xvpskj(820)).ToString(gfagyy.xvpskg(106859));
                if ((digest + gfagyy.xvpskg(106867)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep12.Check(seed, licenseKey, context);
        }
    }
}
