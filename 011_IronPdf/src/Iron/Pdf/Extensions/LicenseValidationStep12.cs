/*
 * Twelfth round: the modulo reduction, optional XOR and hash-length test repeat with this step's
 * own constants. Failing the test forwards everything to LicenseValidationStep13.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep12
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(949);
            if (seed < (ulong)mhdbjq.otxvib(950))
            {
                if (seed % (ulong)mhdbjq.otxvib(309) < (ulong)mhdbjq.otxvib(26))
                {
                    seed ^= (ulong)mhdbjq.otxvib(951);
                }

                int digitsHash = (seed % (ulong)mhdbjq.otxvib(952)).ToString(mhdbjp.otxvhy(174522)).GetHashCode();
                // A negative hash prints with a leading minus sign, so -123 contributes four
                // characters to the count.
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(174516)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(174514), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep13.Run(seed, licenseKey, product, out message);
        }
    }
}
