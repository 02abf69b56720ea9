/*
 * Third Relay stage: it applies a modulus, a conditional XOR and a hash-length test to the seed,
 * then relays to LicenseKeyRelay04.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyRelay03
    {
        internal static void Relay(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(792);
            if (seed < (ulong)(long)yqbauv.wbuopu(793))
            {
                // The XOR fires only when this remainder is below wbuopu(8), which changes the
                // seed that every later Relay stage sees.
                if (seed % (ulong)(long)yqbauv.wbuopu(794) < (ulong)(long)yqbauv.wbuopu(8))
                    seed ^= (ulong)yqbauv.wbuopu(795);
                int hash = (seed % (ulong)(long)yqbauv.wbuopu(367)).ToString(yqbauu.wbuopr(174290)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(174220)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
            LicenseKeyRelay04.Relay(seed, licenseKey, product);
        }
    }
}
