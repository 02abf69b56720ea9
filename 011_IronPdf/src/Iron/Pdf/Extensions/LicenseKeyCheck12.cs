/*
 * Twelfth Check stage: it carries the evolving seed and the unchanged key and product from
 * LicenseKeyCheck11 on to LicenseKeyCheck13, unless its early-exit test fires.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck12
    {
        internal static bool Check(ulong seed, string licenseKey, yqbajf product)
        {
            seed %= (ulong)(long)yqbauv.wbuopu(867);
            if (seed < new decimal(yqbauv.wbuopu(185)))
            {
                // The XOR step here uses lookup index 868; each stage uses its own indices, so the
                // seed a stage forwards differs from the one it received.
                if (seed % (ulong)(long)yqbauv.wbuopu(389) < (ulong)(long)yqbauv.wbuopu(115))
                    seed ^= (ulong)yqbauv.wbuopu(868);
                string text = (seed % (ulong)(long)yqbauv.wbuopu(869)).ToString(yqbauu.wbuopr(175258));
                if ((text + yqbauu.wbuopr(172902)).ToArray().Count() < yqbauv.wbuopu(4)) return yqbauv.wbuopu(1) != 0;
            }
            return LicenseKeyCheck13.Check(seed, licenseKey, product);
        }
    }
}
