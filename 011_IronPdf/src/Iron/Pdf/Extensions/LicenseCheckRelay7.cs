/*
 * Reduces and may XOR the seed, then tests the length of its formatted remainder plus a suffix. A
 * short result ends the check; otherwise the chain continues to LicenseCheckRelay8.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay7
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(863);
            if (seed < (decimal)muqfgv.ijbjds(160))
            {
                if (seed % (ulong)muqfgv.ijbjds(268) < (ulong)muqfgv.ijbjds(146))
                    seed ^= (ulong)muqfgv.ijbjds(864);

                string digits = (seed % (ulong)muqfgv.ijbjds(865)).ToString(muqfgu.ijbjdp(152985));

                // The length is compared with muqfgv.ijbjds(5), the same bound every relay uses.
                if ((digits + muqfgu.ijbjdp(152989)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay8.Check(seed, licenseKey, product);
        }
    }
}
