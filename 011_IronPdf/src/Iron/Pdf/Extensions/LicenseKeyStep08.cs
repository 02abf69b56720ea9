/*
 * Eighth key-chain stage: the seed passes through a modulo, an optional XOR and a string hash, and
 * then it either ends validation with a message built from the seed or continues to
 * LicenseKeyStep09.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep08
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(897);
            if (seed < (ulong)(long)rhrvkg.pukxbg(898))
            {
                // The XORed value replaces the seed and is the value that every later stage sees.
                if (seed % (ulong)(long)rhrvkg.pukxbg(666) < (ulong)(long)rhrvkg.pukxbg(7)) seed = seed ^ (ulong)rhrvkg.pukxbg(899);
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(900)).ToString(rhrvkf.pukxbd(165777)).GetHashCode();
                if (((string)(hash + rhrvkf.pukxbd(165800))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    // On this path the result is a fixed boolean, and the key and product are
                    // never inspected.
                    message = string.Format(rhrvkf.pukxbd(165815), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            return LicenseKeyStep09.Check(seed, licenseKey, product, out message);
        }
    }
}
