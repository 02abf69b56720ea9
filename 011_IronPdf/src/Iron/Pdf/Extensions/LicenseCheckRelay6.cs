/*
 * Same step as the other check relays. It takes the seed modulo a table value, may XOR it, then
 * either returns a fixed boolean or hands the changed seed to LicenseCheckRelay7.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay6
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(860);
            if (seed < (decimal)muqfgv.ijbjds(37))
            {
                // The XOR is applied to the reduced seed, so later relays see the flipped value.
                if (seed % (ulong)muqfgv.ijbjds(61) < (ulong)muqfgv.ijbjds(138))
                    seed ^= (ulong)muqfgv.ijbjds(861);

                string digits = (seed % (ulong)muqfgv.ijbjds(862)).ToString(muqfgu.ijbjdp(153087));

                if ((digits + muqfgu.ijbjdp(153075)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay7.Check(seed, licenseKey, product);
        }
    }
}
