/*
 * Narrows the seed and may flip bits in it. It ends with a fixed boolean when the formatted text
 * is short, and otherwise hands the changed seed to LicenseCheckRelay19.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay18
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(896);
            if (seed < (decimal)muqfgv.ijbjds(163))
            {
                // The XOR decision uses the seed already reduced by this relay's modulus.
                if (seed % (ulong)muqfgv.ijbjds(24) < (ulong)muqfgv.ijbjds(201))
                    seed ^= (ulong)muqfgv.ijbjds(897);

                string digits = (seed % (ulong)muqfgv.ijbjds(898)).ToString(muqfgu.ijbjdp(152427));

                if ((digits + muqfgu.ijbjdp(152416)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay19.Check(seed, licenseKey, product);
        }
    }
}
