/*
 * Eighteenth round of the chain. Each call narrows the seed again before testing it, then either
 * ends with a message or defers to LicenseValidationStep19.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep18
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(972);
            if (seed < (ulong)mhdbjq.otxvib(973))
            {
                if (seed % (ulong)mhdbjq.otxvib(974) < (ulong)mhdbjq.otxvib(28))
                {
                    seed ^= (ulong)mhdbjq.otxvib(975);
                }

                // The combined character count must be under mhdbjq.otxvib(4) for the early return
                // to be taken.
                int digitsHash = (seed % (ulong)mhdbjq.otxvib(239)).ToString(mhdbjp.otxvhy(174364)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(174366)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(174359), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep19.Run(seed, licenseKey, product, out message);
        }
    }
}
