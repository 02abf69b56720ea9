/*
 * Same step as the other check relays. It uses modulus, optional XOR and a text-length test, then
 * either returns a fixed boolean or forwards the key, product and changed seed to
 * LicenseCheckRelay20.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay19
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(899);
            if (seed < (decimal)muqfgv.ijbjds(163))
            {
                if (seed % (ulong)muqfgv.ijbjds(405) < (ulong)muqfgv.ijbjds(194))
                    seed ^= (ulong)muqfgv.ijbjds(900);

                string digits = (seed % (ulong)muqfgv.ijbjds(901)).ToString(muqfgu.ijbjdp(152437));

                if ((digits + muqfgu.ijbjdp(152322)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            // Changing the seed arithmetic here shifts every seed that later relays receive.
            return LicenseCheckRelay20.Check(seed, licenseKey, product);
        }
    }
}
