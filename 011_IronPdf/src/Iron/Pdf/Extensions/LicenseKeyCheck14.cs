/*
 * Fourteenth Check stage: it reduces the seed modulo wbuopu(873), may XOR it with wbuopu(874), and
 * otherwise defers to LicenseKeyCheck15.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck14
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(873);
            if (seed < new decimal(yqbauv.wbuopu(109)))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(227) < (ulong)(long)yqbauv.wbuopu(280))
                    seed ^= (ulong)yqbauv.wbuopu(874);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(875)).ToString(yqbauu.wbuopr(172839));
                if ((text + yqbauu.wbuopr(172802)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            // The return value of every later stage, down to yqbanq.wlnkwn, comes back through
            // this line unchanged when no early exit fires here.
            return LicenseKeyCheck15.Check(seed, licenseKey, product);
        }
    }
}
