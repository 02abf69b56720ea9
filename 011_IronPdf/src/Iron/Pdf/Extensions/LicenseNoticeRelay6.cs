/*
 * Same step as the other notice relays with its own modulus and mask. It either returns without
 * delivering anything or forwards the changed seed, key and product to LicenseNoticeRelay7.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseNoticeRelay6
    {
        internal static void Relay(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(828);
            if (seed < (ulong)muqfgv.ijbjds(829))
            {
                if (seed % (ulong)muqfgv.ijbjds(486) < (ulong)muqfgv.ijbjds(28))
                    seed ^= (ulong)muqfgv.ijbjds(830);

                int hash = (seed % (ulong)muqfgv.ijbjds(831)).ToString(muqfgu.ijbjdp(152562)).GetHashCode();

                // The suffix is appended to the hash text before counting, so both lengths add up.
                if (((hash).ToString() + muqfgu.ijbjdp(152455)).ToArray().Count() < muqfgv.ijbjds(5))
                    return;
            }

            LicenseNoticeRelay7.Relay(seed, licenseKey, product);
        }
    }
}
