/*
 * Fourth Check stage: it applies its own modulus, optional XOR and early-exit test to the seed
 * from LicenseKeyCheck03, and otherwise defers to LicenseKeyCheck05 for the boolean result.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck04
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(843);
            if (seed < new decimal(yqbauv.wbuopu(177)))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(258) < (ulong)(long)yqbauv.wbuopu(267))
                    seed ^= (ulong)yqbauv.wbuopu(844);
                // The remainder is turned into text with a looked-up format string, and only that
                // text's length is tested on the next line.
                string text = (seed % (ulong)(long)yqbauv.wbuopu(845)).ToString(yqbauu.wbuopr(175517));
                if ((text + yqbauu.wbuopr(175506)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            return LicenseKeyCheck05.Check(seed, licenseKey, product);
        }
    }
}
