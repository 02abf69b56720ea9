/*
 * Sixth round of the validation chain with its own constants: modulo, optional XOR, hash-length
 * test, then an early return or a call to LicenseValidationStep7.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep6
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(922);
            if (seed < (ulong)mhdbjq.otxvib(923))
            {
                if (seed % (ulong)mhdbjq.otxvib(924) < (ulong)mhdbjq.otxvib(25))
                {
                    seed ^= (ulong)mhdbjq.otxvib(925);
                }

                int digitsHash = (seed % (ulong)mhdbjq.otxvib(926)).ToString(mhdbjp.otxvhy(175827)).GetHashCode();
                // The count includes every character of the hash text, including a leading minus
                // sign, plus every character of the second string.
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(175661)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(175658), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep7.Run(seed, licenseKey, product, out message);
        }
    }
}
