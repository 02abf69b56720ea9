/*
 * Thirteenth Check stage: the same modulus, conditional XOR and length check, with
 * LicenseKeyCheck14 next in line when no early return happens.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck13
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(870);
            if (seed < new decimal(yqbauv.wbuopu(126)))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(254) < (ulong)(long)yqbauv.wbuopu(114))
                    seed ^= (ulong)yqbauv.wbuopu(871);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(872)).ToString(yqbauu.wbuopr(172880));
                // The character count comes from ToArray().Count() on the joined string, which
                // equals its length; a count below wbuopu(4) ends the chain here.
                if ((text + yqbauu.wbuopr(172884)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            return LicenseKeyCheck14.Check(seed, licenseKey, product);
        }
    }
}
