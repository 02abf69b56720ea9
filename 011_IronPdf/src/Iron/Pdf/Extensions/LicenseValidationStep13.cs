/*
 * Thirteenth round. The seed is reduced again, XORed when its remainder is small enough, and
 * tested through a hash-length check before continuing to LicenseValidationStep14.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep13
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(953);
            if (seed < (ulong)mhdbjq.otxvib(954))
            {
                if (seed % (ulong)mhdbjq.otxvib(955) < (ulong)mhdbjq.otxvib(31))
                {
                    seed ^= (ulong)mhdbjq.otxvib(263);
                }

                int digitsHash = (seed % (ulong)mhdbjq.otxvib(287)).ToString(mhdbjp.otxvhy(174493)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(174495)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    // The message is written only on this early path. On the forwarding path the
                    // callee must assign it, which C# enforces for out parameters.
                    message = string.Format(mhdbjp.otxvhy(174484), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep14.Run(seed, licenseKey, product, out message);
        }
    }
}
