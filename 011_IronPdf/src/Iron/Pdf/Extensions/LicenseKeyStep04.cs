/*
 * Fourth key-chain stage: the seed goes through a modulo, an optional XOR and a string hash; a
 * short hash returns at once with a seed message, and otherwise LicenseKeyStep05 runs next.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep04
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(879);
            if (seed < (ulong)(long)rhrvkg.pukxbg(880))
            {
                // The XOR can lift the seed above the range just imposed, and the following stage
                // reduces it again with its own modulus.
                if (seed % (ulong)(long)rhrvkg.pukxbg(881) < (ulong)(long)rhrvkg.pukxbg(8)) seed = seed ^ (ulong)rhrvkg.pukxbg(882);
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(883)).ToString(rhrvkf.pukxbd(165580)).GetHashCode();
                // The cast to string is a no-op, because int plus string already yields a string.
                if (((string)(hash + rhrvkf.pukxbd(165593))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    message = string.Format(rhrvkf.pukxbd(165600), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            return LicenseKeyStep05.Check(seed, licenseKey, product, out message);
        }
    }
}
