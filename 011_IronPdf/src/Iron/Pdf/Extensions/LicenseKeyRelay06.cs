/*
 * Sixth Relay stage: it reduces the seed, may XOR it with wbuopu(806), and otherwise passes the
 * seed, key and product to LicenseKeyRelay07.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyRelay06
    {
        internal static void Relay(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(803);
            if (seed < (ulong)(long)yqbauv.wbuopu(804))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(805) < (ulong)(long)yqbauv.wbuopu(33))
                    seed ^= (ulong)yqbauv.wbuopu(806);
                // The hash is an int, so its text may start with a minus sign, which counts toward
                // the length tested on the next line.
                int hash = (seed % (ulong)(long)yqbauv.wbuopu(566)).ToString(yqbauu.wbuopr(175951)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(175935)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
            LicenseKeyRelay07.Relay(seed, licenseKey, product);
        }
    }
}
