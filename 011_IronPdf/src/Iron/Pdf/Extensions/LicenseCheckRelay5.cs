/*
 * Narrows and may flip bits in the seed, then measures its formatted remainder with a suffix. It
 * returns early on short text; otherwise it continues to LicenseCheckRelay6.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay5
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(857);
            // Seeds not under this bound skip the XOR and the length test entirely.
            if (seed < (decimal)muqfgv.ijbjds(46))
            {
                if (seed % (ulong)muqfgv.ijbjds(153) < (ulong)muqfgv.ijbjds(287))
                    seed ^= (ulong)muqfgv.ijbjds(858);

                string digits = (seed % (ulong)muqfgv.ijbjds(859)).ToString(muqfgu.ijbjdp(153042));

                if ((digits + muqfgu.ijbjdp(153046)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay6.Check(seed, licenseKey, product);
        }
    }
}
