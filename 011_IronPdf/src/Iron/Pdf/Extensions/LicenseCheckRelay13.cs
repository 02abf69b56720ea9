/*
 * Same step as the other check relays: modulus, optional XOR, then a length test on the formatted
 * remainder. It either returns a fixed boolean or hands the changed seed to LicenseCheckRelay14.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay13
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(881);
            // Seeds at or above this threshold skip the early exit and always reach the next
            // relay.
            if (seed < (decimal)muqfgv.ijbjds(127))
            {
                if (seed % (ulong)muqfgv.ijbjds(245) < (ulong)muqfgv.ijbjds(69))
                    seed ^= (ulong)muqfgv.ijbjds(882);

                string digits = (seed % (ulong)muqfgv.ijbjds(883)).ToString(muqfgu.ijbjdp(152771));

                if ((digits + muqfgu.ijbjdp(152792)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay14.Check(seed, licenseKey, product);
        }
    }
}
