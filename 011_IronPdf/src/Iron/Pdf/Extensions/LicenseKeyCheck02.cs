/*
 * Second Check stage: it reduces the seed that LicenseKeyCheck01 passed in by its own looked-up
 * modulus, then either returns early or hands off to LicenseKeyCheck03.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck02
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(837);
            // The ulong seed is widened to decimal for this comparison; a seed at or above the
            // bound goes to the next stage with only the modulus applied.
            if (seed < new decimal(yqbauv.wbuopu(160)))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(119) < (ulong)(long)yqbauv.wbuopu(212))
                    seed ^= (ulong)yqbauv.wbuopu(838);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(839)).ToString(yqbauu.wbuopr(175380));
                if ((text + yqbauu.wbuopr(175592)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            return LicenseKeyCheck03.Check(seed, licenseKey, product);
        }
    }
}
