/*
 * Eighth stage: the seed is narrowed and possibly XORed, and the chain either stops with a fixed
 * boolean or continues to LicenseCheckStep09 with the key and product intact.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep08
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(863);
            if (seed < (decimal)rhrvkg.pukxbg(89))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(61) < (ulong)(long)rhrvkg.pukxbg(194)) seed = seed ^ (ulong)rhrvkg.pukxbg(864);
                string text = (seed % (ulong)(long)rhrvkg.pukxbg(865)).ToString(rhrvkf.pukxbd(164241));
                // ToArray().Count() equals the string's Length, so this is a plain character
                // count.
                if ((text + rhrvkf.pukxbd(164260)).ToArray().Count() < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return LicenseCheckStep09.Check(seed, licenseKey, product);
        }
    }
}
