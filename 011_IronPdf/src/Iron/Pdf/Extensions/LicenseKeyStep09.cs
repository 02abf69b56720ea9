/*
 * Ninth key-chain stage. Using its own rhrvkg divisors and constants, it reduces the seed,
 * possibly XORs it, tests a hash length and then either returns early or calls LicenseKeyStep10.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep09
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(901);
            // Seeds at or above this bound skip the hash work entirely and continue down the
            // chain.
            if (seed < (ulong)(long)rhrvkg.pukxbg(902))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(903) < (ulong)(long)rhrvkg.pukxbg(5)) seed = seed ^ (ulong)rhrvkg.pukxbg(904);
                // The hash is of the formatted string, not of the number itself, so the format
                // string affects the outcome.
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(321)).ToString(rhrvkf.pukxbd(165853)).GetHashCode();
                if (((string)(hash + rhrvkf.pukxbd(165866))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    message = string.Format(rhrvkf.pukxbd(165873), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            return LicenseKeyStep10.Check(seed, licenseKey, product, out message);
        }
    }
}
