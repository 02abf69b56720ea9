/*
 * Reduces the seed, possibly flips bits, and hashes its formatted remainder. A short hash text
 * ends the chain with no notice; otherwise the changed values go to LicenseNoticeRelay6.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseNoticeRelay5
    {
        internal static void Relay(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(823);
            if (seed < (ulong)muqfgv.ijbjds(824))
            {
                // The XOR applies only when a second remainder of the seed is under a third table
                // value.
                if (seed % (ulong)muqfgv.ijbjds(825) < (ulong)muqfgv.ijbjds(38))
                    seed ^= (ulong)muqfgv.ijbjds(826);

                int hash = (seed % (ulong)muqfgv.ijbjds(827)).ToString(muqfgu.ijbjdp(152528)).GetHashCode();

                if (((hash).ToString() + muqfgu.ijbjdp(152549)).ToArray().Count() < muqfgv.ijbjds(5))
                    return;
            }

            LicenseNoticeRelay6.Relay(seed, licenseKey, product);
        }
    }
}
