/*
 * Fifth round of reducing and testing the seed. The early path formats the seed into message; the
 * other hands control to LicenseValidationStep6.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep5
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(919);
            if (seed < (ulong)mhdbjq.otxvib(920))
            {
                if (seed % (ulong)mhdbjq.otxvib(357) < (ulong)mhdbjq.otxvib(5))
                {
                    seed ^= (ulong)mhdbjq.otxvib(921);
                }

                // The remainder is taken after any XOR, so the XOR can change which text gets
                // hashed.
                int digitsHash = (seed % (ulong)mhdbjq.otxvib(301)).ToString(mhdbjp.otxvhy(175817)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(175819)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(175808), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep6.Run(seed, licenseKey, product, out message);
        }
    }
}
