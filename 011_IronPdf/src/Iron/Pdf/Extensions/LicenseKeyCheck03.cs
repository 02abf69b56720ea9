/*
 * Third Check stage, with the same shape as its neighbours but different lookup indices; the seed
 * it passes to LicenseKeyCheck04 has been reduced and may also be XOR-mixed.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck03
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(840);
            if (seed < new decimal(yqbauv.wbuopu(170)))
            {
                // The XOR applies only when the seed's remainder by one lookup is below another,
                // so the forwarded seed depends on this branch.
                if (seed % (ulong)(long)yqbauv.wbuopu(116) < (ulong)(long)yqbauv.wbuopu(27))
                    seed ^= (ulong)yqbauv.wbuopu(841);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(842)).ToString(yqbauu.wbuopr(175606));
                if ((text + yqbauu.wbuopr(175555)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            return LicenseKeyCheck04.Check(seed, licenseKey, product);
        }
    }
}
