/*
 * Sixth stage of the chain, and it follows the same pattern as the others: it reduces the seed,
 * optionally XORs it, runs a length test, and then defers to LicenseCheckStep07.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep06
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(857);
            if (seed < (decimal)rhrvkg.pukxbg(35))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(172) < (ulong)(long)rhrvkg.pukxbg(112)) seed = seed ^ (ulong)rhrvkg.pukxbg(858);
                string text = (seed % (ulong)(long)rhrvkg.pukxbg(859)).ToString(rhrvkf.pukxbd(164189));
                // Only the early return skips every later stage, including the final key check.
                if ((text + rhrvkf.pukxbd(164198)).ToArray().Count() < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return LicenseCheckStep07.Check(seed, licenseKey, product);
        }
    }
}
