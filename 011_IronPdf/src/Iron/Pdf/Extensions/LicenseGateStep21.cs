/*
 * Chain step before LicenseGateStep22 that reduces seed and conditionally XORs it. It can return
 * early when the digest plus suffix is short.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep21
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(848);
            // Below this threshold the rest of the step runs; otherwise seed is forwarded after
            // the modulus alone.
            if (seed < (decimal)gfagyz.xvpskj(131))
            {
                if (seed % (ulong)gfagyz.xvpskj(356) < (ulong)gfagyz.xvpskj(151)) seed ^= (ulong)gfagyz.xvpskj(849);
                var digest = (seed % (ulong)gfagyz.xvpskj(850)).ToString(gfagyy.xvpskg(110569));
                if ((digest + gfagyy.xvpskg(110591)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep22.Check(seed, licenseKey, context);
        }
    }
}
