/*
 * Applies the seventh modulo and XOR stage to the seed and forwards the result to
 * LicenseCheckStep08 unless the formatted text is short enough to return at once.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep07
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(860);
            if (seed < (decimal)rhrvkg.pukxbg(131))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(356) < (ulong)(long)rhrvkg.pukxbg(151)) seed = seed ^ (ulong)rhrvkg.pukxbg(861);
                // The modulus here bounds how many digits the formatted remainder can have, which
                // is what the next length test depends on.
                string text = (seed % (ulong)(long)rhrvkg.pukxbg(862)).ToString(rhrvkf.pukxbd(164209));
                if ((text + rhrvkf.pukxbd(164221)).ToArray().Count() < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return LicenseCheckStep08.Check(seed, licenseKey, product);
        }
    }
}
