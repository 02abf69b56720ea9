/*
 * Eleventh round of the same pattern. Its early path formats the current seed into message; its
 * other path defers both the result and the message to LicenseValidationStep12.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep11
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(945);
            if (seed < (ulong)mhdbjq.otxvib(946))
            {
                if (seed % (ulong)mhdbjq.otxvib(300) < (ulong)mhdbjq.otxvib(30))
                {
                    seed ^= (ulong)mhdbjq.otxvib(947);
                }

                // The hash is taken of the remainder's formatted text, not of the number itself,
                // so the format string from mhdbjp.otxvhy affects the outcome.
                int digitsHash = (seed % (ulong)mhdbjq.otxvib(948)).ToString(mhdbjp.otxvhy(175696)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(175698)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(174507), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep12.Run(seed, licenseKey, product, out message);
        }
    }
}
