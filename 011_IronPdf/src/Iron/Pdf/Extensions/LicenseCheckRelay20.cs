/*
 * Final check relay: it narrows and may XOR the seed like the others. Short formatted text ends
 * the check early; otherwise muqext.gqeido decides.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    
    internal static class LicenseCheckRelay20
    {
        internal static bool Check(ulong seed, string licenseKey, muqete product)
        {
            seed %= (ulong)muqfgv.ijbjds(902);
            if (seed < (decimal)muqfgv.ijbjds(49))
            {
                if (seed % (ulong)muqfgv.ijbjds(191) < (ulong)muqfgv.ijbjds(130))
                    seed ^= (ulong)muqfgv.ijbjds(903);

                string digits = (seed % (ulong)muqfgv.ijbjds(904)).ToString(muqfgu.ijbjdp(152343));

                if ((digits + muqfgu.ijbjdp(152365)).ToArray().Count() < muqfgv.ijbjds(5))
                    return muqfgv.ijbjds(1) != 0;
            }
            // The altered seed, key and product go to muqext.gqeido, and its result passes back
            // through each earlier relay.
            return muqext.gqeido(seed, licenseKey, product);
        }
    }
}
