/*
 * Final Check stage: after its own reduce-and-test step it passes the seed, key and product to
 * yqbanq.wlnkwn, whose boolean becomes the chain's result unless some stage returned early.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck16
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(879);
            if (seed < new decimal(yqbauv.wbuopu(150)))
            {
                if (seed % (ulong)(long)yqbauv.wbuopu(224) < (ulong)(long)yqbauv.wbuopu(89))
                    seed ^= (ulong)yqbauv.wbuopu(880);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(881)).ToString(yqbauu.wbuopr(173019));
                if ((text + yqbauu.wbuopr(172974)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            // This is the only place in the sixteen stages where the license key and product reach
            // a method outside the chain.
            return yqbanq.wlnkwn(seed, licenseKey, product);
        }
    }
}
