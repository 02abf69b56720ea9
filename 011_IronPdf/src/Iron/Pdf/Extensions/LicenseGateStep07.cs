/*
 * Transforms the seed with this step's xvpskj indices. Unless the digest test returns early, it
 * delegates to LicenseGateStep08 with licenseKey and context unchanged.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep07
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(806);
            // Seeds at or above the threshold go straight to the next step, changed only by the
            // modulus.
            if (seed < (decimal)gfagyz.xvpskj(79))
            {
                if (seed % (ulong)gfagyz.xvpskj(247) < (ulong)gfagyz.xvpskj(132)) seed ^= (ulong)gfagyz.xvpskj(807);
                var digest = (seed % (ulong)gfagyz.xvpskj(808)).ToString(gfagyy.xvpskg(106979));
                if ((digest + gfagyy.xvpskg(107000)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep08.Check(seed, licenseKey, context);
        }
    }
}
