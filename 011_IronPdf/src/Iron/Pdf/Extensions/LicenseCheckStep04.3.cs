/*
 * Narrows the seed with a fresh modulus and may end the chain early; otherwise the seed, key and
 * product are passed to LicenseCheckStep04's successor, LicenseCheckStep05.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep04
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(851);
            if (seed < (decimal)rhrvkg.pukxbg(50))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(74) < (ulong)(long)rhrvkg.pukxbg(182)) seed = seed ^ (ulong)rhrvkg.pukxbg(852);
                string text = (seed % (ulong)(long)rhrvkg.pukxbg(853)).ToString(rhrvkf.pukxbd(164121));
                // The string's character count is compared, so the early return happens only for
                // short formatted remainders joined with the suffix.
                if ((text + rhrvkf.pukxbd(164130)).ToArray().Count() < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return LicenseCheckStep05.Check(seed, licenseKey, product);
        }
    }
}
