/*
 * Narrows and may XOR the seed, then hashes its formatted remainder. It stops the notice chain on
 * short hash text, or passes the changed values to LicenseNoticeRelay8.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseNoticeRelay7
    {
        internal static void Relay(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(832);
            if (seed < (ulong)muqfgv.ijbjds(833))
            {
                if (seed % (ulong)muqfgv.ijbjds(834) < (ulong)muqfgv.ijbjds(38))
                    seed ^= (ulong)muqfgv.ijbjds(835);

                // The remainder uses a different modulus from the one applied at the start of this
                // method.
                int hash = (seed % (ulong)muqfgv.ijbjds(348)).ToString(muqfgu.ijbjdp(152478)).GetHashCode();

                if (((hash).ToString() + muqfgu.ijbjdp(152482)).ToArray().Count() < muqfgv.ijbjds(5))
                    return;
            }

            LicenseNoticeRelay8.Relay(seed, licenseKey, product);
        }
    }
}
