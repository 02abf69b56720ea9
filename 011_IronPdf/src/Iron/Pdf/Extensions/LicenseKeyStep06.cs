/*
 * Sixth key-chain stage: the seed is narrowed and may be XORed, a string hash of its formatted
 * remainder decides whether to stop early, and otherwise LicenseKeyStep07 is called with the same
 * out message.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep06
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(887);
            // A negative rhrvkg result would widen through long to a huge ulong, so every reduced
            // seed would pass this test.
            if (seed < (ulong)(long)rhrvkg.pukxbg(888))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(889) < (ulong)(long)rhrvkg.pukxbg(8)) seed = seed ^ (ulong)rhrvkg.pukxbg(890);
                // Formatting uses an rhrvkf format string, so the hashed text depends on both the
                // remainder and that format.
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(891)).ToString(rhrvkf.pukxbd(165666)).GetHashCode();
                if (((string)(hash + rhrvkf.pukxbd(165688))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    message = string.Format(rhrvkf.pukxbd(165703), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            return LicenseKeyStep07.Check(seed, licenseKey, product, out message);
        }
    }
}
