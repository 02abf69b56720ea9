/*
 * One stage of the seed chain: the seed is reduced and possibly XORed, and the stage either
 * returns a fixed boolean or hands off to LicenseCheckStep03.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep02
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(845);
            // Comparing as decimal is exact for any ulong, so no seed value is rounded.
            if (seed < (decimal)rhrvkg.pukxbg(60))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(194) < (ulong)(long)rhrvkg.pukxbg(71)) seed = seed ^ (ulong)rhrvkg.pukxbg(846);
                string text = (seed % (ulong)(long)rhrvkg.pukxbg(847)).ToString(rhrvkf.pukxbd(164069));
                if ((text + rhrvkf.pukxbd(164078)).ToArray().Count() < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return LicenseCheckStep03.Check(seed, licenseKey, product);
        }
    }
}
