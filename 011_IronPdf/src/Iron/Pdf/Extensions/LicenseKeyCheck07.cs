/*
 * Seventh Check stage: it reduces the seed from LicenseKeyCheck06, applies the conditional XOR and
 * length test, and otherwise returns the result of LicenseKeyCheck08 unchanged.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck07
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(852);
            // This bound uses the same lookup index as LicenseKeyCheck03, so both stages compare
            // their reduced seeds against one value.
            if (seed < new decimal(yqbauv.wbuopu(170)))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(277) < (ulong)(long)yqbauv.wbuopu(153))
                    seed ^= (ulong)yqbauv.wbuopu(853);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(854)).ToString(yqbauu.wbuopr(175141));
                if ((text + yqbauu.wbuopr(175163)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            return LicenseKeyCheck08.Check(seed, licenseKey, product);
        }
    }
}
