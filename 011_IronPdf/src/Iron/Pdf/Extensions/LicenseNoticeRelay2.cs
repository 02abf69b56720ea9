/*
 * Same step as the other notice relays with its own constants. Returning early means the notice
 * sink is never reached; otherwise the changed seed, key and product pass to LicenseNoticeRelay3.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseNoticeRelay2
    {
        internal static void Relay(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(812);
            if (seed < (ulong)muqfgv.ijbjds(813))
            {
                if (seed % (ulong)muqfgv.ijbjds(304) < (ulong)muqfgv.ijbjds(5))
                    seed ^= (ulong)muqfgv.ijbjds(814);

                // The hash is taken of the formatted remainder's text, not of the seed value
                // itself.
                int hash = (seed % (ulong)muqfgv.ijbjds(449)).ToString(muqfgu.ijbjdp(152439)).GetHashCode();

                if (((hash).ToString() + muqfgu.ijbjdp(152331)).ToArray().Count() < muqfgv.ijbjds(5))
                    return;
            }

            LicenseNoticeRelay3.Relay(seed, licenseKey, product);
        }
    }
}
