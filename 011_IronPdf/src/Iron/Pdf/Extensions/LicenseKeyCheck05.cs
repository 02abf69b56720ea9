/*
 * Fifth Check stage: it narrows the seed again, may return a fixed result early, and otherwise
 * returns whatever LicenseKeyCheck06 computes for the same key and product.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck05
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(846);
            if (seed < new decimal(yqbauv.wbuopu(115)))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(162) < (ulong)(long)yqbauv.wbuopu(295))
                    seed ^= (ulong)yqbauv.wbuopu(847);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(848)).ToString(yqbauu.wbuopr(175205));
                if ((text + yqbauu.wbuopr(175227)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            // The key and product pass through every stage untouched; only the seed changes
            // between stages, so each stage's arithmetic affects all later ones.
            return LicenseKeyCheck06.Check(seed, licenseKey, product);
        }
    }
}
