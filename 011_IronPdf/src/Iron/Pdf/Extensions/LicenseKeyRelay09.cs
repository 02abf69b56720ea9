/*
 * Ninth Relay stage: one more modulus, optional XOR and hash-length test before the seed, key and
 * product go on to LicenseKeyRelay10.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyRelay09
    {
        internal static void Relay(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(816);
            if (seed < (ulong)(long)yqbauv.wbuopu(817))
            {
                // The seed is XORed with wbuopu(819) only when its remainder by wbuopu(818) is
                // below wbuopu(85).
                if (seed % (ulong)(long)yqbauv.wbuopu(818) < (ulong)(long)yqbauv.wbuopu(85))
                    seed ^= (ulong)yqbauv.wbuopu(819);
                int hash = (seed % (ulong)(long)yqbauv.wbuopu(820)).ToString(yqbauu.wbuopr(175725)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(175708)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
            LicenseKeyRelay10.Relay(seed, licenseKey, product);
        }
    }
}
