/*
 * Second Relay stage: it narrows the seed from LicenseKeyRelay01 by its own modulus and, unless
 * the hash-length test returns, calls LicenseKeyRelay03.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyRelay02
    {
        internal static void Relay(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(788);
            // Here the seed is compared as a ulong, not widened to decimal as in the Check stages;
            // seeds at or above the bound go straight on.
            if (seed < (ulong)(long)yqbauv.wbuopu(789))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(142) < (ulong)(long)yqbauv.wbuopu(34))
                    seed ^= (ulong)yqbauv.wbuopu(790);
                int hash = (seed % (ulong)(long)yqbauv.wbuopu(791)).ToString(yqbauu.wbuopr(174274)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(174298)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
            LicenseKeyRelay03.Relay(seed, licenseKey, product);
        }
    }
}
