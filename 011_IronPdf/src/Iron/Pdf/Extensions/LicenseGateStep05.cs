/*
 * Applies this step's modulus and threshold to the seed. It then either returns the comparison of
 * xvpskj(1) with zero or calls LicenseGateStep06 with the updated seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGateStep05
    {
        internal static bool Check(ulong seed, string licenseKey, gfagoc context)
        {
            seed = seed % (ulong)gfagyz.xvpskj(800);
            if (seed < (decimal)gfagyz.xvpskj(96))
            {
                // The XOR is applied only when the remainder check passes, which changes the seed
                // that later steps receive.
                if (seed % (ulong)gfagyz.xvpskj(140) < (ulong)gfagyz.xvpskj(265)) seed ^= (ulong)gfagyz.xvpskj(801);
                var digest = (seed % (ulong)gfagyz.xvpskj(802)).ToString(gfagyy.xvpskg(106940));
                if ((digest + gfagyy.xvpskg(106933)).ToArray().Count() < gfagyz.xvpskj(4)) return gfagyz.xvpskj(1) != 0;
            }
            return LicenseGateStep06.Check(seed, licenseKey, context);
        }
    }
}
