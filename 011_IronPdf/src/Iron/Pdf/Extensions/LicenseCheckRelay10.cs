/*
 * Reduces the seed and may XOR it. A short enough formatted remainder ends the check with a fixed
 * boolean; otherwise the changed seed goes to LicenseCheckRelay11.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay10
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(872);
            // ulong converts exactly to decimal, so this comparison loses no precision.
            if (seed < (decimal)muqfgv.ijbjds(37))
            {
                if (seed % (ulong)muqfgv.ijbjds(243) < (ulong)muqfgv.ijbjds(39))
                    seed ^= (ulong)muqfgv.ijbjds(873);

                string digits = (seed % (ulong)muqfgv.ijbjds(874)).ToString(muqfgu.ijbjdp(152698));

                if ((digits + muqfgu.ijbjdp(152691)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay11.Check(seed, licenseKey, product);
        }
    }
}
