/*
 * Reduces seed, optionally XORs it and checks a formatted digest. An early return ends the chain;
 * otherwise LicenseGateStep14 receives the updated seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep13
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(824);
            if (seed < (decimal)gfagyz.xvpskj(108))
            {
                if (seed % (ulong)gfagyz.xvpskj(224) < (ulong)gfagyz.xvpskj(95)) seed ^= (ulong)gfagyz.xvpskj(825);
                // The digest is formatted with a format string from gfagyy.xvpskg, so its length
                // depends on that string.
                var digest = (seed % (ulong)gfagyz.xvpskj(826)).ToString(gfagyy.xvpskg(110256));
                if ((digest + gfagyy.xvpskg(110220)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep14.Check(seed, licenseKey, context);
        }
    }
}
