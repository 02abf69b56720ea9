/*
 * Same step as the other check relays, with its own modulus, threshold and XOR mask. It either
 * returns a fixed boolean or forwards the changed seed, key and product to LicenseCheckRelay12.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay11
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(875);
            if (seed < (decimal)muqfgv.ijbjds(102))
            {
                if (seed % (ulong)muqfgv.ijbjds(337) < (ulong)muqfgv.ijbjds(134))
                    seed ^= (ulong)muqfgv.ijbjds(876);

                // Only the remainder is formatted, so the text length is bounded by that modulus.
                string digits = (seed % (ulong)muqfgv.ijbjds(877)).ToString(muqfgu.ijbjdp(152580));

                if ((digits + muqfgu.ijbjdp(152605)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay12.Check(seed, licenseKey, product);
        }
    }
}
