/*
 * Fifteenth round. This step uses its own modulus and thresholds, and its XOR operand matches the
 * one in LicenseValidationStep12. It either returns early with a message or continues to
 * LicenseValidationStep16.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep15
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(961);
            // The XOR below applies only inside this branch, so seeds failing the comparison reach
            // the next step unchanged apart from the modulo.
            if (seed < (ulong)mhdbjq.otxvib(79))
            {
                if (seed % (ulong)mhdbjq.otxvib(962) < (ulong)mhdbjq.otxvib(2))
                {
                    seed ^= (ulong)mhdbjq.otxvib(951);
                }

                int digitsHash = (seed % (ulong)mhdbjq.otxvib(963)).ToString(mhdbjp.otxvhy(174542)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(174536)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(174528), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep16.Run(seed, licenseKey, product, out message);
        }
    }
}
