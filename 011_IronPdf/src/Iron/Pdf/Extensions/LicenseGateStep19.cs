/*
 * Applies a modulus to the seed and may XOR it and end the chain on a short digest. Otherwise it
 * forwards the seed to LicenseGateStep20.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep19
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(842);
            if (seed < (decimal)gfagyz.xvpskj(50))
            {
                if (seed % (ulong)gfagyz.xvpskj(383) < (ulong)gfagyz.xvpskj(175)) seed ^= (ulong)gfagyz.xvpskj(843);
                var digest = (seed % (ulong)gfagyz.xvpskj(844)).ToString(gfagyy.xvpskg(110507));
                if ((digest + gfagyy.xvpskg(110515)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            // Exceptions are not caught anywhere in this chain, so they propagate to the caller.
            return LicenseGateStep20.Check(seed, licenseKey, context);
        }
    }
}
