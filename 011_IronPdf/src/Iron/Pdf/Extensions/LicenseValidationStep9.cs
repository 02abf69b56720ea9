/*
 * Ninth round. It narrows the seed again, may XOR it, and either returns with a formatted message
 * or forwards to LicenseValidationStep10.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep9
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(936);
            if (seed < (ulong)mhdbjq.otxvib(937))
            {
                if (seed % (ulong)mhdbjq.otxvib(938) < (ulong)mhdbjq.otxvib(5))
                {
                    seed ^= (ulong)mhdbjq.otxvib(939);
                }

                // Each step hashes the remainder's text anew, so the test result here does not
                // depend on the hash from earlier steps.
                int digitsHash = (seed % (ulong)mhdbjq.otxvib(319)).ToString(mhdbjp.otxvhy(175719)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(175713)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(175742), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep10.Run(seed, licenseKey, product, out message);
        }
    }
}
