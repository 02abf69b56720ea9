/*
 * Eighth Check stage: one more modulus-and-test step on the seed, with control going on to
 * LicenseKeyCheck09 unless the length test returns early.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck08
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(855);
            // Because the seed was already reduced by the modulus above, it is compared here as a
            // remainder rather than as the value first passed to LicenseKeyCheck01.
            if (seed < new decimal(yqbauv.wbuopu(166)))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(233) < (ulong)(long)yqbauv.wbuopu(283))
                    seed ^= (ulong)yqbauv.wbuopu(856);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(857)).ToString(yqbauu.wbuopr(175105));
                if ((text + yqbauu.wbuopr(175109)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            return LicenseKeyCheck09.Check(seed, licenseKey, product);
        }
    }
}
