/*
 * Same shape as LicenseCheckStep1 with its own constants: reduce the seed, maybe XOR it, test a
 * character count, then either return early or forward to LicenseCheckStep3.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep2
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product)
        {
            seed %= (ulong)mhdbjq.otxvib(895);
            if ((decimal)seed < mhdbjq.otxvib(123))
            {
                if (seed % (ulong)mhdbjq.otxvib(353) < (ulong)mhdbjq.otxvib(144))
                {
                    seed ^= (ulong)mhdbjq.otxvib(896);
                }

                string digits = (seed % (ulong)mhdbjq.otxvib(897)).ToString(mhdbjp.otxvhy(175884));
                // The count is the length of digits plus the length of the second string. For
                // example, "42" followed by a three-character string gives 5.
                if (digits.ToArray().Concat(mhdbjp.otxvhy(175886)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseCheckStep3.Run(seed, licenseKey, product);
        }
    }
}
