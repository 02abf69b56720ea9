/*
 * Same step as the other check relays with its own constants. It either ends the check with a
 * fixed boolean or forwards the reduced, possibly XORed seed to LicenseCheckRelay5.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay4
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(854);
            // The threshold is compared after the modulus, so it matters only when it is below
            // that modulus.
            if (seed < (decimal)muqfgv.ijbjds(166))
            {
                if (seed % (ulong)muqfgv.ijbjds(249) < (ulong)muqfgv.ijbjds(259))
                    seed ^= (ulong)muqfgv.ijbjds(855);

                string digits = (seed % (ulong)muqfgv.ijbjds(856)).ToString(muqfgu.ijbjdp(152880));

                if ((digits + muqfgu.ijbjdp(152884)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay5.Check(seed, licenseKey, product);
        }
    }
}
