/*
 * Same step as the other check relays with its own modulus and mask. It either returns a fixed
 * boolean early or forwards the changed seed, key and product to LicenseCheckRelay9.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay8
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(866);
            // Seeds at or above this value fall straight through to the next relay.
            if (seed < (decimal)muqfgv.ijbjds(156))
            {
                if (seed % (ulong)muqfgv.ijbjds(222) < (ulong)muqfgv.ijbjds(275))
                    seed ^= (ulong)muqfgv.ijbjds(867);

                string digits = (seed % (ulong)muqfgv.ijbjds(868)).ToString(muqfgu.ijbjdp(153017));

                if ((digits + muqfgu.ijbjdp(153015)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay9.Check(seed, licenseKey, product);
        }
    }
}
