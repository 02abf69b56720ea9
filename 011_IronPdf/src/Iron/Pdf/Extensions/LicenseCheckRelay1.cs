/*
 * Narrows the seed by a modulus and may flip bits in it. It then either ends the license check
 * early with a fixed boolean or passes the changed seed, key and product to LicenseCheckRelay2.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay1
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(845);
            if (seed < (decimal)muqfgv.ijbjds(118))
            {
                if (seed % (ulong)muqfgv.ijbjds(398) < (ulong)muqfgv.ijbjds(121))
                    seed ^= (ulong)muqfgv.ijbjds(846);

                string digits = (seed % (ulong)muqfgv.ijbjds(847)).ToString(muqfgu.ijbjdp(152185));

                // ToArray().Count() is the character count of the formatted remainder plus a
                // suffix.
                if ((digits + muqfgu.ijbjdp(152182)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay2.Check(seed, licenseKey, product);
        }
    }
}
