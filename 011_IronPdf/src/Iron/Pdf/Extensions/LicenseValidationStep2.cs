/*
 * Second validation round. The seed arriving from LicenseValidationStep1 is reduced again,
 * optionally XORed and tested; the early path sets message, and the other forwards to
 * LicenseValidationStep3.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep2
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(908);
            if (seed < (ulong)mhdbjq.otxvib(909))
            {
                // The XOR happens only when the remainder falls under the second constant, so it
                // changes some seeds and leaves others as they are.
                if (seed % (ulong)mhdbjq.otxvib(248) < (ulong)mhdbjq.otxvib(2))
                {
                    seed ^= (ulong)mhdbjq.otxvib(910);
                }

                int digitsHash = (seed % (ulong)mhdbjq.otxvib(824)).ToString(mhdbjp.otxvhy(175803)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(175797)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(175794), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep3.Run(seed, licenseKey, product, out message);
        }
    }
}
