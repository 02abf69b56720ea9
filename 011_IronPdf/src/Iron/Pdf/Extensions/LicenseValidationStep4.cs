/*
 * Fourth round. The seed is narrowed, possibly bit-flipped, and checked through the length of a
 * hash's text, after which control returns early or moves to LicenseValidationStep5.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep4
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(914);
            if (seed < (ulong)mhdbjq.otxvib(915))
            {
                if (seed % (ulong)mhdbjq.otxvib(916) < (ulong)mhdbjq.otxvib(25))
                {
                    seed ^= (ulong)mhdbjq.otxvib(917);
                }

                // The hash comes from a string, so its value, and the length of its decimal text,
                // depend on the runtime's string hashing.
                int digitsHash = (seed % (ulong)mhdbjq.otxvib(918)).ToString(mhdbjp.otxvhy(175847)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(175841)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(175870), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep5.Run(seed, licenseKey, product, out message);
        }
    }
}
