/*
 * Ninth Check stage, structured like the others: it reduces the seed, may XOR and test it, and
 * otherwise forwards the seed, key and product to LicenseKeyCheck10.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck09
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(858);
            if (seed < new decimal(yqbauv.wbuopu(161)))
            {
                // The seed is XORed only when this remainder falls below the second lookup; the
                // changed seed is what the following stages receive.
                if (seed % (ulong)(long)yqbauv.wbuopu(194) < (ulong)(long)yqbauv.wbuopu(90))
                    seed ^= (ulong)yqbauv.wbuopu(859);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(860)).ToString(yqbauu.wbuopr(175343));
                if ((text + yqbauu.wbuopr(175346)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            return LicenseKeyCheck10.Check(seed, licenseKey, product);
        }
    }
}
