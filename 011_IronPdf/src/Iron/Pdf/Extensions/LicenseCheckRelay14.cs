/*
 * Takes the seed modulo a table value and may XOR it. It returns a fixed boolean if the formatted
 * text is short; otherwise the key and product continue to LicenseCheckRelay15.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay14
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(884);
            if (seed < (decimal)muqfgv.ijbjds(111))
            {
                // The XOR applies only when the seed's remainder by a second table value falls
                // under a third.
                if (seed % (ulong)muqfgv.ijbjds(216) < (ulong)muqfgv.ijbjds(272))
                    seed ^= (ulong)muqfgv.ijbjds(885);

                string digits = (seed % (ulong)muqfgv.ijbjds(886)).ToString(muqfgu.ijbjdp(152813));

                if ((digits + muqfgu.ijbjdp(152827)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay15.Check(seed, licenseKey, product);
        }
    }
}
