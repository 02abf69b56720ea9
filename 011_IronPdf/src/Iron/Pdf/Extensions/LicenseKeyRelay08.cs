/*
 * Eighth Relay stage: it takes the seed from LicenseKeyRelay07, reduces it modulo wbuopu(811), and
 * relays to LicenseKeyRelay09 when no early return fires.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyRelay08
    {
        internal static void Relay(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(811);
            // A seed that reaches or passes this bound skips hashing entirely and is forwarded
            // with only the modulus applied.
            if (seed < (ulong)(long)yqbauv.wbuopu(812))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(813) < (ulong)(long)yqbauv.wbuopu(8))
                    seed ^= (ulong)yqbauv.wbuopu(814);
                int hash = (seed % (ulong)(long)yqbauv.wbuopu(815)).ToString(yqbauu.wbuopr(176008)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(176022)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
            LicenseKeyRelay09.Relay(seed, licenseKey, product);
        }
    }
}
