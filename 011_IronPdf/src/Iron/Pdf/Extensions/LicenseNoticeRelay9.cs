/*
 * Last notice relay: it reduces and may XOR the seed, then tests the hash text length. It either
 * returns quietly or hands the seed, key and product to LicenseNoticeSink.Deliver.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseNoticeRelay9
    {
        internal static void Relay(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(840);
            if (seed < (ulong)muqfgv.ijbjds(841))
            {
                if (seed % (ulong)muqfgv.ijbjds(842) < (ulong)muqfgv.ijbjds(41))
                    seed ^= (ulong)muqfgv.ijbjds(843);

                int hash = (seed % (ulong)muqfgv.ijbjds(289)).ToString(muqfgu.ijbjdp(152501)).GetHashCode();

                if (((hash).ToString() + muqfgu.ijbjdp(152142)).ToArray().Count() < muqfgv.ijbjds(5))
                    return;
            }

            // This is the only path into the sink, so every early return above skips delivery.
            LicenseNoticeSink.Deliver(seed, licenseKey, product);
        }
    }
}
