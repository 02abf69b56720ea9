/*
 * Narrows and may XOR the seed, then measures its formatted remainder. A short result ends the
 * check; anything else is passed with the changed seed to LicenseCheckRelay16.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay15
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(887);
            if (seed < (decimal)muqfgv.ijbjds(31))
            {
                if (seed % (ulong)muqfgv.ijbjds(100) < (ulong)muqfgv.ijbjds(310))
                    seed ^= (ulong)muqfgv.ijbjds(888);

                string digits = (seed % (ulong)muqfgv.ijbjds(889)).ToString(muqfgu.ijbjdp(152716));

                // The early result is whether muqfgv.ijbjds(1) is nonzero; the seed does not
                // affect it.
                if ((digits + muqfgu.ijbjdp(152709)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }

            return LicenseCheckRelay16.Check(seed, licenseKey, product);
        }
    }
}
