/*
 * Eleventh key-chain stage. It reduces the seed, applies an optional XOR, and runs the string-hash
 * length test to return early, and otherwise it hands the seed, key, product and out message to
 * LicenseKeyStep12.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep11
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(910);
            if (seed < (ulong)(long)rhrvkg.pukxbg(911))
            {
                // Unsigned remainders are never negative, so the only question is whether this one
                // falls under the second bound.
                if (seed % (ulong)(long)rhrvkg.pukxbg(302) < (ulong)(long)rhrvkg.pukxbg(91)) seed = seed ^ (ulong)rhrvkg.pukxbg(912);
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(913)).ToString(rhrvkf.pukxbd(164943)).GetHashCode();
                if (((string)(hash + rhrvkf.pukxbd(164955))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    // The message records the seed after this stage's XOR, which is the seed that
                    // ends the chain.
                    message = string.Format(rhrvkf.pukxbd(164962), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            return LicenseKeyStep12.Check(seed, licenseKey, product, out message);
        }
    }
}
