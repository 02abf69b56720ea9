/*
 * Tenth Relay stage: it reduces the seed and either returns silently or continues the relay to
 * LicenseKeyRelay11 with the key and product untouched.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyRelay10
    {
        internal static void Relay(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(821);
            if (seed < (ulong)(long)yqbauv.wbuopu(822))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(823) < (ulong)(long)yqbauv.wbuopu(8))
                    seed ^= (ulong)yqbauv.wbuopu(824);
                // Formatting uses a looked-up format string, so the text being hashed depends on
                // that format as well as on the remainder.
                int hash = (seed % (ulong)(long)yqbauv.wbuopu(355)).ToString(yqbauu.wbuopr(175699)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(175639)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
            LicenseKeyRelay11.Relay(seed, licenseKey, product);
        }
    }
}
