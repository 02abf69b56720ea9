/*
 * Seventh Relay stage: it applies the same reduce, XOR and hash-length steps using its own lookup
 * indices, then calls LicenseKeyRelay08.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyRelay07
    {
        internal static void Relay(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(807);
            if (seed < (ulong)(long)yqbauv.wbuopu(808))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(809) < (ulong)(long)yqbauv.wbuopu(104))
                    seed ^= (ulong)yqbauv.wbuopu(810);
                // The remainder here uses lookup 205, not a neighbouring index, so its range is
                // set apart from the stage's modulus above.
                int hash = (seed % (ulong)(long)yqbauv.wbuopu(205)).ToString(yqbauu.wbuopr(176071)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(176049)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
            LicenseKeyRelay08.Relay(seed, licenseKey, product);
        }
    }
}
