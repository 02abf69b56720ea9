/*
 * Narrows and may XOR the seed, formats its remainder, and measures that text with a suffix. It
 * returns early on short text; otherwise it forwards to LicenseCheckRelay13.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay12
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(878);
            if (seed < (decimal)muqfgv.ijbjds(174))
            {
                if (seed % (ulong)muqfgv.ijbjds(381) < (ulong)muqfgv.ijbjds(46))
                    seed ^= (ulong)muqfgv.ijbjds(879);

                string digits = (seed % (ulong)muqfgv.ijbjds(880)).ToString(muqfgu.ijbjdp(152614));

                if ((digits + muqfgu.ijbjdp(152639)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            // The seed passed on is the reduced, possibly XORed value, so the order of relays
            // changes every later result.
            return LicenseCheckRelay13.Check(seed, licenseKey, product);
        }
    }
}
