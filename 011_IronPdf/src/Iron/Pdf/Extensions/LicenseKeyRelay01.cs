/*
 * First of thirteen Relay stages: it reduces the seed and either returns silently or passes the
 * seed, key and product toward LicenseKeyRelay13, which may call yqbasj.ttmqvh.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyRelay01
    {
        internal static void Relay(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(783);
            if (seed < (ulong)(long)yqbauv.wbuopu(784))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(785) < (ulong)(long)yqbauv.wbuopu(4))
                    seed ^= (ulong)yqbauv.wbuopu(786);
                // Unlike the Check stages, this hashes the formatted remainder with GetHashCode
                // and tests the length of the hash's text.
                int hash = (seed % (ulong)(long)yqbauv.wbuopu(787)).ToString(yqbauu.wbuopr(174327)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(174281)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
            LicenseKeyRelay02.Relay(seed, licenseKey, product);
        }
    }
}
