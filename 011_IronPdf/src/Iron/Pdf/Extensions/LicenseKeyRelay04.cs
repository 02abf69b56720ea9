/*
 * Fourth Relay stage: with no return value, an early return here means the remaining stages and
 * the final yqbasj.ttmqvh call do not run.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyRelay04
    {
        internal static void Relay(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(796);
            if (seed < (ulong)(long)yqbauv.wbuopu(797))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(175) < (ulong)(long)yqbauv.wbuopu(104))
                    seed ^= (ulong)yqbauv.wbuopu(798);
                int hash = (seed % (ulong)(long)yqbauv.wbuopu(799)).ToString(yqbauu.wbuopr(174211)).GetHashCode();
                // The hash text, with a suffix added, is measured by character count; a count
                // below wbuopu(4) stops the relay for this call.
                if ((hash.ToString() + yqbauu.wbuopr(174215)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
            LicenseKeyRelay05.Relay(seed, licenseKey, product);
        }
    }
}
