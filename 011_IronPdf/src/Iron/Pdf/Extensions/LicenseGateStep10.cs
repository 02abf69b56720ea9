/*
 * Reduces and may alter the seed, then either ends the chain early with xvpskj(1) != 0 or hands
 * seed, licenseKey and context to LicenseGateStep11.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep10
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(815);
            if (seed < (decimal)gfagyz.xvpskj(99))
            {
                if (seed % (ulong)gfagyz.xvpskj(222) < (ulong)gfagyz.xvpskj(67)) seed ^= (ulong)gfagyz.xvpskj(816);
                var digest = (seed % (ulong)gfagyz.xvpskj(817)).ToString(gfagyy.xvpskg(106763));
                // The early return can happen only inside the threshold branch.
                if ((digest + gfagyy.xvpskg(106759)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep11.Check(seed, licenseKey, context);
        }
    }
}
