/*
 * Second step of the check chain: it reduces the seed and may XOR it. It then returns a fixed
 * boolean on short formatted text, or forwards everything to LicenseCheckRelay3.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay2
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(848);
            if (seed < (decimal)muqfgv.ijbjds(151))
            {
                if (seed % (ulong)muqfgv.ijbjds(10) < (ulong)muqfgv.ijbjds(201))
                    seed ^= (ulong)muqfgv.ijbjds(849);

                string digits = (seed % (ulong)muqfgv.ijbjds(850)).ToString(muqfgu.ijbjdp(152842));

                // The count includes the appended suffix, so the threshold applies to the combined
                // length.
                if ((digits + muqfgu.ijbjdp(152835)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay3.Check(seed, licenseKey, product);
        }
    }
}
