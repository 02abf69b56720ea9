/*
 * Twelfth Relay stage: the last modulus-and-hash step, after which the seed, key and product reach
 * LicenseKeyRelay13 unless this stage returns first.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyRelay12
    {
        internal static void Relay(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(829);
            if (seed < (ulong)(long)yqbauv.wbuopu(830))
            {
                // The XOR threshold wbuopu(104) also appears in LicenseKeyRelay04 and
                // LicenseKeyRelay07, each paired with a different modulus.
                if (seed % (ulong)(long)yqbauv.wbuopu(831) < (ulong)(long)yqbauv.wbuopu(104))
                    seed ^= (ulong)yqbauv.wbuopu(832);
                int hash = (seed % (ulong)(long)yqbauv.wbuopu(297)).ToString(yqbauu.wbuopr(175472)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(175424)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
            LicenseKeyRelay13.Relay(seed, licenseKey, product);
        }
    }
}
