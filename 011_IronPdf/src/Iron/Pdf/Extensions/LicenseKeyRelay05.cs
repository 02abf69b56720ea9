/*
 * Fifth Relay stage: it reduces the seed modulo wbuopu(800) and, unless the below-bound block
 * returns, forwards everything to LicenseKeyRelay06.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyRelay05
    {
        internal static void Relay(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(800);
            if (seed < (ulong)(long)yqbauv.wbuopu(801))
            {
                // This stage and LicenseKeyRelay01 both compare their remainder against wbuopu(4),
                // the same lookup the length test uses.
                if (seed % (ulong)(long)yqbauv.wbuopu(312) < (ulong)(long)yqbauv.wbuopu(4))
                    seed ^= (ulong)yqbauv.wbuopu(802);
                int hash = (seed % (ulong)(long)yqbauv.wbuopu(460)).ToString(yqbauu.wbuopr(174238)).GetHashCode();
                if ((hash.ToString() + yqbauu.wbuopr(175944)).ToArray().Count() < yqbauv.wbuopu(4)) return;
            }
            LicenseKeyRelay06.Relay(seed, licenseKey, product);
        }
    }
}
