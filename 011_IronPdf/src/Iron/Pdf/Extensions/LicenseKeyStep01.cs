/*
 * First stage of the key chain: the seed is reduced, may be XORed and is hashed as formatted text,
 * and the stage either stops with a fixed boolean and a seed-based message or forwards everything,
 * including the out message, to LicenseKeyStep02.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep01
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(870);
            if (seed < (ulong)(long)rhrvkg.pukxbg(871))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(775) < (ulong)(long)rhrvkg.pukxbg(10)) seed = seed ^ (ulong)rhrvkg.pukxbg(872);
                // The remainder is formatted and then hashed as a string; on .NET Core string hash
                // codes can differ from one process to the next, so the length tested next can
                // vary between runs.
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(352)).ToString(rhrvkf.pukxbd(165409)).GetHashCode();
                // Adding a string to an int concatenates, so this counts the hash's decimal text,
                // 1 to 11 characters ("-2147483648" has 11), plus the suffix.
                if (((string)(hash + rhrvkf.pukxbd(165421))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    message = string.Format(rhrvkf.pukxbd(165428), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            return LicenseKeyStep02.Check(seed, licenseKey, product, out message);
        }
    }
}
