/*
 * Eleventh Check stage: it reduces the seed again by looked-up values and either returns the
 * wbuopu(1)-based result early or continues to LicenseKeyCheck12.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck11
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(864);
            if (seed < new decimal(yqbauv.wbuopu(111)))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(344) < (ulong)(long)yqbauv.wbuopu(136))
                    seed ^= (ulong)yqbauv.wbuopu(865);
                // The formatted remainder has a suffix added before counting, so the count tested
                // below includes the suffix's characters.
                string text = (seed % (ulong)(long)yqbauv.wbuopu(866)).ToString(yqbauu.wbuopr(175283));
                if ((text + yqbauu.wbuopr(175287)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            return LicenseKeyCheck12.Check(seed, licenseKey, product);
        }
    }
}
