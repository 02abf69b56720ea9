/*
 * Third round of the same pattern. It reduces the seed modulo its own constant and either returns
 * with a seed-bearing message or continues to LicenseValidationStep4.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep3
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(83);
            // Because the modulo runs first, this comparison only ever sees values below the
            // modulus constant.
            if (seed < (ulong)mhdbjq.otxvib(911))
            {
                if (seed % (ulong)mhdbjq.otxvib(51) < (ulong)mhdbjq.otxvib(31))
                {
                    seed ^= (ulong)mhdbjq.otxvib(912);
                }

                int digitsHash = (seed % (ulong)mhdbjq.otxvib(913)).ToString(mhdbjp.otxvhy(175746)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(175772)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(175764), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep4.Run(seed, licenseKey, product, out message);
        }
    }
}
