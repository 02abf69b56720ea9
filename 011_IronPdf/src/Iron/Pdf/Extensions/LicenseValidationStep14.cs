/*
 * Fourteenth round of seed reduction and testing. The early path returns a result with a
 * seed-bearing message; the other path passes control to LicenseValidationStep15.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep14
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(956);
            // The outer comparison uses the already reduced seed, so only values below the modulus
            // are ever tested here.
            if (seed < (ulong)mhdbjq.otxvib(957))
            {
                if (seed % (ulong)mhdbjq.otxvib(958) < (ulong)mhdbjq.otxvib(4))
                {
                    seed ^= (ulong)mhdbjq.otxvib(959);
                }

                int digitsHash = (seed % (ulong)mhdbjq.otxvib(960)).ToString(mhdbjp.otxvhy(174567)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(174561)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(174590), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep15.Run(seed, licenseKey, product, out message);
        }
    }
}
