/*
 * Tenth Check stage: it applies its modulus, its optional XOR and its early-exit check, then
 * delegates to LicenseKeyCheck11 for the chain's remaining stages.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck10
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(861);
            // This bound reuses the lookup index that LicenseKeyCheck06 uses, so both stages test
            // against one value, each on its own reduced seed.
            if (seed < new decimal(yqbauv.wbuopu(117)))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(252) < (ulong)(long)yqbauv.wbuopu(33))
                    seed ^= (ulong)yqbauv.wbuopu(862);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(863)).ToString(yqbauu.wbuopr(175300));
                if ((text + yqbauu.wbuopr(175320)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            return LicenseKeyCheck11.Check(seed, licenseKey, product);
        }
    }
}
