/*
 * Tenth validation round. It reduces and possibly XORs the seed, and ends either with an early
 * message and return or by forwarding to LicenseValidationStep11.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep10
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(940);
            if (seed < (ulong)mhdbjq.otxvib(941))
            {
                if (seed % (ulong)mhdbjq.otxvib(942) < (ulong)mhdbjq.otxvib(2))
                {
                    seed ^= (ulong)mhdbjq.otxvib(943);
                }

                int digitsHash = (seed % (ulong)mhdbjq.otxvib(944)).ToString(mhdbjp.otxvhy(175689)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(175691)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(175680), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            // The seed passed on keeps this step's modulo and any XOR. Without the XOR it is below
            // this step's modulus when LicenseValidationStep11 receives it.
            return LicenseValidationStep11.Run(seed, licenseKey, product, out message);
        }
    }
}
