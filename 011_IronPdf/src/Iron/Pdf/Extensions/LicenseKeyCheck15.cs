/*
 * Fifteenth Check stage: the last one before the final stage, doing the same reduce, XOR and
 * length-test steps before calling LicenseKeyCheck16.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck15
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(876);
            // A seed at or above this decimal bound skips the XOR and the early exit, so it
            // reaches LicenseKeyCheck16 reduced only by the modulus above.
            if (seed < new decimal(yqbauv.wbuopu(123)))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(151) < (ulong)(long)yqbauv.wbuopu(318))
                    seed ^= (ulong)yqbauv.wbuopu(877);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(878)).ToString(yqbauu.wbuopr(173055));
                if ((text + yqbauu.wbuopr(173000)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            return LicenseKeyCheck16.Check(seed, licenseKey, product);
        }
    }
}
