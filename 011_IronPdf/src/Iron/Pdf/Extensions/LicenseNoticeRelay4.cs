/*
 * Same step as the other notice relays: modulus, optional XOR, then a hash-length test. Returning
 * ends the notice chain for this call; otherwise it continues to LicenseNoticeRelay5.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseNoticeRelay4
    {
        internal static void Relay(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(819);
            // Seeds at or above this bound skip the hash entirely and always continue.
            if (seed < (ulong)muqfgv.ijbjds(820))
            {
                if (seed % (ulong)muqfgv.ijbjds(821) < (ulong)muqfgv.ijbjds(41))
                    seed ^= (ulong)muqfgv.ijbjds(822);

                int hash = (seed % (ulong)muqfgv.ijbjds(194)).ToString(muqfgu.ijbjdp(152368)).GetHashCode();

                if (((hash).ToString() + muqfgu.ijbjdp(152372)).ToArray().Count() < muqfgv.ijbjds(5))
                    return;
            }

            LicenseNoticeRelay5.Relay(seed, licenseKey, product);
        }
    }
}
