/*
 * Same step as the other notice relays. A short hash text ends the chain for this call; otherwise
 * the reduced, possibly XORed seed continues to LicenseNoticeRelay9.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseNoticeRelay8
    {
        internal static void Relay(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(836);
            if (seed < (ulong)muqfgv.ijbjds(837))
            {
                if (seed % (ulong)muqfgv.ijbjds(838) < (ulong)muqfgv.ijbjds(5))
                    seed ^= (ulong)muqfgv.ijbjds(839);

                int hash = (seed % (ulong)muqfgv.ijbjds(769)).ToString(muqfgu.ijbjdp(152507)).GetHashCode();

                if (((hash).ToString() + muqfgu.ijbjdp(152498)).ToArray().Count() < muqfgv.ijbjds(5))
                    return;
            }

            // Changing the arithmetic above alters the seed that every later notice relay and the
            // sink receive.
            LicenseNoticeRelay9.Relay(seed, licenseKey, product);
        }
    }
}
