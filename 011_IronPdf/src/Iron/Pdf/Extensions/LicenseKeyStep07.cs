/*
 * Seventh key-chain stage. It reduces the seed, may XOR it, and stops validation if the hashed
 * remainder's text is short; otherwise it defers to LicenseKeyStep08.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep07
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(892);
            if (seed < (ulong)(long)rhrvkg.pukxbg(893))
            {
                // Whether the XOR applies depends on the reduced seed's remainder by a second
                // divisor, not on the seed alone.
                if (seed % (ulong)(long)rhrvkg.pukxbg(894) < (ulong)(long)rhrvkg.pukxbg(5)) seed = seed ^ (ulong)rhrvkg.pukxbg(895);
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(896)).ToString(rhrvkf.pukxbd(165740)).GetHashCode();
                // The string's length is its character count, so ToArray().Count() gives the same
                // number.
                if (((string)(hash + rhrvkf.pukxbd(165753))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    message = string.Format(rhrvkf.pukxbd(165767), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            return LicenseKeyStep08.Check(seed, licenseKey, product, out message);
        }
    }
}
