/*
 * Continues the gate chain with another modulus, threshold, XOR constant and digest test before
 * calling LicenseGateStep17.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep16
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(833);
            // Seed is a ulong and never negative, so this test fails only when the reduced value
            // reaches the threshold.
            if (seed < (decimal)gfagyz.xvpskj(60))
            {
                if (seed % (ulong)gfagyz.xvpskj(194) < (ulong)gfagyz.xvpskj(71)) seed ^= (ulong)gfagyz.xvpskj(834);
                var digest = (seed % (ulong)gfagyz.xvpskj(835)).ToString(gfagyy.xvpskg(110143));
                if ((digest + gfagyy.xvpskg(110139)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep17.Check(seed, licenseKey, context);
        }
    }
}
