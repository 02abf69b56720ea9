/*
 * Same step as the other check relays with its own constants. It either stops with a fixed boolean
 * or forwards the reduced, possibly XORed seed, key and product to LicenseCheckRelay17.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay16
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(890);
            if (seed < (decimal)muqfgv.ijbjds(144))
            {
                if (seed % (ulong)muqfgv.ijbjds(213) < (ulong)muqfgv.ijbjds(112))
                    seed ^= (ulong)muqfgv.ijbjds(891);

                // The remainder's text uses a format string from muqfgu.ijbjdp, so the digit count
                // depends on that format.
                string digits = (seed % (ulong)muqfgv.ijbjds(892)).ToString(muqfgu.ijbjdp(152750));

                if ((digits + muqfgu.ijbjdp(152740)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay17.Check(seed, licenseKey, product);
        }
    }
}
