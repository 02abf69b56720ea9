/*
 * Thirteenth key-chain stage. It reduces the seed and may XOR it, returns early when the hash text
 * of the formatted remainder is short, and otherwise calls LicenseKeyStep14.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep13
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(918);
            if (seed < (ulong)(long)rhrvkg.pukxbg(919))
            {
                // The XOR here uses rhrvkg index 265, so this constant comes from the lower part
                // of the rhrvkg range.
                if (seed % (ulong)(long)rhrvkg.pukxbg(920) < (ulong)(long)rhrvkg.pukxbg(10)) seed = seed ^ (ulong)rhrvkg.pukxbg(265);
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(289)).ToString(rhrvkf.pukxbd(165055)).GetHashCode();
                if (((string)(hash + rhrvkf.pukxbd(165067))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    // Both the message and the return value are settled here, and no later stage
                    // runs.
                    message = string.Format(rhrvkf.pukxbd(165074), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            return LicenseKeyStep14.Check(seed, licenseKey, product, out message);
        }
    }
}
