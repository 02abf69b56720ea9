/*
 * Second key-chain stage. It narrows the seed and may XOR it, then either returns early with a
 * message that embeds the seed or hands the seed, key and product on to LicenseKeyStep03.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep02
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            // The reduced seed stays below the divisor until the optional XOR, and only the XORed
            // value travels on.
            seed %= (ulong)(long)rhrvkg.pukxbg(873);
            if (seed < (ulong)(long)rhrvkg.pukxbg(874))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(250) < (ulong)(long)rhrvkg.pukxbg(2)) seed = seed ^ (ulong)rhrvkg.pukxbg(875);
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(789)).ToString(rhrvkf.pukxbd(165458)).GetHashCode();
                // The early exit depends on the hash's text length, not its value, so it fires
                // only when the decimal hash is short.
                if (((string)(hash + rhrvkf.pukxbd(165486))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    message = string.Format(rhrvkf.pukxbd(165493), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            return LicenseKeyStep03.Check(seed, licenseKey, product, out message);
        }
    }
}
