/*
 * Eleventh Relay stage: it narrows the seed modulo wbuopu(825) and runs the hash-length test
 * before handing off to LicenseKeyRelay12.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyRelay11
    {
        internal static void Relay(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(825);
            if (seed < (ulong)(long)yqbauv.wbuopu(826))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(827) < (ulong)(long)yqbauv.wbuopu(4))
                    seed ^= (ulong)yqbauv.wbuopu(828);
                int hash = (seed % (ulong)(long)yqbauv.wbuopu(757)).ToString(yqbauu.wbuopr(175759)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(175481)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
            // The key and product are never read by the numbered stages; they only ride along
            // until LicenseKeyRelay13 uses them.
            LicenseKeyRelay12.Relay(seed, licenseKey, product);
        }
    }
}
