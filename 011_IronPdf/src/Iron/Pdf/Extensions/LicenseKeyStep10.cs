/*
 * Tenth key-chain stage: the seed is narrowed and may be XORed, its formatted remainder is hashed,
 * and a short hash text returns a fixed result, while a longer one forwards to LicenseKeyStep11.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep10
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            // Each stage applies its own modulus, so the seed that reaches this point has already
            // been reduced nine times.
            seed %= (ulong)(long)rhrvkg.pukxbg(905);
            if (seed < (ulong)(long)rhrvkg.pukxbg(906))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(907) < (ulong)(long)rhrvkg.pukxbg(2)) seed = seed ^ (ulong)rhrvkg.pukxbg(908);
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(909)).ToString(rhrvkf.pukxbd(164876)).GetHashCode();
                // An int's decimal text is at most 11 characters, so the suffix length together
                // with the rhrvkg bound decides whether this can ever fire.
                if (((string)(hash + rhrvkf.pukxbd(164891))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    message = string.Format(rhrvkf.pukxbd(164898), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            return LicenseKeyStep11.Check(seed, licenseKey, product, out message);
        }
    }
}
