/*
 * Reduces the seed, optionally XORs it, and tests the length of its formatted remainder. It
 * returns a fixed boolean early, or passes the changed values to LicenseCheckRelay4.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay3
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(851);
            if (seed < (decimal)muqfgv.ijbjds(160))
            {
                if (seed % (ulong)muqfgv.ijbjds(117) < (ulong)muqfgv.ijbjds(103))
                    seed ^= (ulong)muqfgv.ijbjds(852);

                // Only values under the modulus are formatted, which keeps the digit count
                // bounded.
                string digits = (seed % (ulong)muqfgv.ijbjds(853)).ToString(muqfgu.ijbjdp(152854));
                if ((digits + muqfgu.ijbjdp(152874)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay4.Check(seed, licenseKey, product);
        }
    }
}
