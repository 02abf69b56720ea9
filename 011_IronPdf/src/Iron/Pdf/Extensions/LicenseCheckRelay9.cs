/*
 * Narrows and may flip bits in the seed, then measures its formatted remainder. It returns a fixed
 * boolean on short text, or otherwise passes everything to LicenseCheckRelay10.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay9
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(869);
            if (seed < (decimal)muqfgv.ijbjds(152))
            {
                if (seed % (ulong)muqfgv.ijbjds(183) < (ulong)muqfgv.ijbjds(129))
                    seed ^= (ulong)muqfgv.ijbjds(870);

                string digits = (seed % (ulong)muqfgv.ijbjds(871)).ToString(muqfgu.ijbjdp(152664));

                if ((digits + muqfgu.ijbjdp(152662)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            // The reduced, possibly XORed seed is what LicenseCheckRelay10 receives.
            return LicenseCheckRelay10.Check(seed, licenseKey, product);
        }
    }
}
