/*
 * Eighth round of the same reduce-and-test pattern. Failing the length test sends the seed, key,
 * product and message slot to LicenseValidationStep9.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep8
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(932);
            // The seed was just reduced, so this bound only matters when it is smaller than the
            // modulus.
            if (seed < (ulong)mhdbjq.otxvib(933))
            {
                if (seed % (ulong)mhdbjq.otxvib(705) < (ulong)mhdbjq.otxvib(8))
                {
                    seed ^= (ulong)mhdbjq.otxvib(934);
                }

                int digitsHash = (seed % (ulong)mhdbjq.otxvib(935)).ToString(mhdbjp.otxvhy(175645)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(175647)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(175636), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep9.Run(seed, licenseKey, product, out message);
        }
    }
}
