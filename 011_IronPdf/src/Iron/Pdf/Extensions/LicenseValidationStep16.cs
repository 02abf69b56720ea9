/*
 * Sixteenth round of the validation chain: reduce, optionally XOR, hash a remainder's text and
 * test its length. Failing that test forwards the seed to LicenseValidationStep17.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep16
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(964);
            if (seed < (ulong)mhdbjq.otxvib(965))
            {
                if (seed % (ulong)mhdbjq.otxvib(966) < (ulong)mhdbjq.otxvib(2))
                {
                    seed ^= (ulong)mhdbjq.otxvib(184);
                }

                // The remainder here is bounded by its own modulus, so only that many distinct
                // texts, and hash values, can be produced.
                int digitsHash = (seed % (ulong)mhdbjq.otxvib(92)).ToString(mhdbjp.otxvhy(174547)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(174381)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(174379), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep17.Run(seed, licenseKey, product, out message);
        }
    }
}
