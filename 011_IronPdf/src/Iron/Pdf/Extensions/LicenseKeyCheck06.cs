/*
 * Sixth Check stage of the chain: it reduces the seed modulo wbuopu(849), may XOR it with
 * wbuopu(850), and either exits early or forwards to LicenseKeyCheck07.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck06
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(849);
            if (seed < new decimal(yqbauv.wbuopu(117)))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(47) < (ulong)(long)yqbauv.wbuopu(141))
                    seed ^= (ulong)yqbauv.wbuopu(850);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(851)).ToString(yqbauu.wbuopr(175172));
                // The early return is used only inside the below-bound block; outside it the
                // method always delegates, so it never ends the chain on its own otherwise.
                if ((text + yqbauu.wbuopr(175186)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            return LicenseKeyCheck07.Check(seed, licenseKey, product);
        }
    }
}
