/*
 * Narrows and may XOR the seed, then hashes its formatted remainder and tests the length of the
 * hash text. It stops quietly on short text, or forwards to LicenseNoticeRelay4.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseNoticeRelay3
    {
        internal static void Relay(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(815);
            if (seed < (ulong)muqfgv.ijbjds(816))
            {
                if (seed % (ulong)muqfgv.ijbjds(817) < (ulong)muqfgv.ijbjds(39))
                    seed ^= (ulong)muqfgv.ijbjds(818);

                int hash = (seed % (ulong)muqfgv.ijbjds(583)).ToString(muqfgu.ijbjdp(152337)).GetHashCode();

                if (((hash).ToString() + muqfgu.ijbjdp(152341)).ToArray().Count() < muqfgv.ijbjds(5))
                    return;
            }

            // The seed passed on carries this relay's modulus and XOR, so relay order shapes what
            // the sink receives.
            LicenseNoticeRelay4.Relay(seed, licenseKey, product);
        }
    }
}
