/*
 * Reduces the seed and may XOR it, then hashes its formatted remainder. A short enough hash text
 * stops the notice chain here; otherwise the changed seed goes to LicenseNoticeRelay2.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseNoticeRelay1
    {
        internal static void Relay(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(808);
            if (seed < (ulong)muqfgv.ijbjds(809))
            {
                if (seed % (ulong)muqfgv.ijbjds(164) < (ulong)muqfgv.ijbjds(41))
                    seed ^= (ulong)muqfgv.ijbjds(810);

                int hash = (seed % (ulong)muqfgv.ijbjds(811)).ToString(muqfgu.ijbjdp(152405)).GetHashCode();

                // An int's text is 1 to 11 characters, such as -2147483648, plus the suffix.
                if (((hash).ToString() + muqfgu.ijbjdp(152425)).ToArray().Count() < muqfgv.ijbjds(5))
                    return;
            }

            LicenseNoticeRelay2.Relay(seed, licenseKey, product);
        }
    }
}
