/*
 * Last modulo stage before LicenseCheckStep10, the stage that actually consults the key: it
 * reduces the seed and may return early, and otherwise hands the possibly XORed seed to
 * LicenseCheckStep10.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep09
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(866);
            if (seed < (decimal)rhrvkg.pukxbg(17))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(192) < (ulong)(long)rhrvkg.pukxbg(155)) seed = seed ^ (ulong)rhrvkg.pukxbg(867);
                string text = (seed % (ulong)(long)rhrvkg.pukxbg(868)).ToString(rhrvkf.pukxbd(164279));
                // Returning here means the key itself is never examined on this path.
                if ((text + rhrvkf.pukxbd(164275)).ToArray().Count() < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return LicenseCheckStep10.Check(seed, licenseKey, product);
        }
    }
}
