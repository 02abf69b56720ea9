/*
 * Reduces the seed, optionally XORs it, and tests the length of its formatted remainder plus a
 * suffix. It returns early on short text; otherwise it continues to LicenseCheckRelay18.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay17
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(893);
            if (seed < (decimal)muqfgv.ijbjds(18))
            {
                if (seed % (ulong)muqfgv.ijbjds(159) < (ulong)muqfgv.ijbjds(171))
                    seed ^= (ulong)muqfgv.ijbjds(894);

                string digits = (seed % (ulong)muqfgv.ijbjds(895)).ToString(muqfgu.ijbjdp(152395));

                if ((digits + muqfgu.ijbjdp(152399)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }
            
            // Otherwise the result of the rest of the chain becomes this method's result
            // unchanged.
            return LicenseCheckRelay18.Check(seed, licenseKey, product);
        }
    }
}
