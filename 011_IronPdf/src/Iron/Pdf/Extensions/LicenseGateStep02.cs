/*
 * Reduces the seed by a modulus from gfagyz.xvpskj. It may XOR the seed and test a formatted
 * digest for an early return; otherwise it forwards the seed to LicenseGateStep03.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep02
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(791);
            if (seed < (decimal)gfagyz.xvpskj(138))
            {
                if (seed % (ulong)gfagyz.xvpskj(101) < (ulong)gfagyz.xvpskj(182)) seed ^= (ulong)gfagyz.xvpskj(792);
                var digest = (seed % (ulong)gfagyz.xvpskj(793)).ToString(gfagyy.xvpskg(106522));
                if ((digest + gfagyy.xvpskg(106518)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            // Forwards the reduced, possibly XORed seed rather than the caller's original value.
            return LicenseGateStep03.Check(seed, licenseKey, context);
        }
    }
}
