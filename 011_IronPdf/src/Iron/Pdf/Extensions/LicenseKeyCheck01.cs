/*
 * Stage one of sixteen chained Check methods: it reduces the seed modulo a looked-up value, may
 * return early, and otherwise passes the seed, key and product on to LicenseKeyCheck02.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck01
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(834);
            if (seed < new decimal(yqbauv.wbuopu(57)))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(406) < (ulong)(long)yqbauv.wbuopu(121))
                    seed ^= (ulong)yqbauv.wbuopu(835);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(836)).ToString(yqbauu.wbuopr(175372));
                // The early exit returns wbuopu(1) != 0 when the formatted remainder plus a suffix
                // has fewer characters than wbuopu(4) gives.
                if ((text + yqbauu.wbuopr(175361)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            return LicenseKeyCheck02.Check(seed, licenseKey, product);
        }
    }
}
