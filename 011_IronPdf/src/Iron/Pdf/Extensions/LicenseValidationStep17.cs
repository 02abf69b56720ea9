/*
 * Seventeenth round. The same reduction and hash-length test decides between an early return with
 * a formatted message and passing on to LicenseValidationStep18.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep17
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(967);
            if (seed < (ulong)mhdbjq.otxvib(968))
            {
                if (seed % (ulong)mhdbjq.otxvib(969) < (ulong)mhdbjq.otxvib(5))
                {
                    seed ^= (ulong)mhdbjq.otxvib(970);
                }

                int digitsHash = (seed % (ulong)mhdbjq.otxvib(971)).ToString(mhdbjp.otxvhy(174394)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(174388)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    // string.Format embeds the seed after any XOR from this step, not the value
                    // that arrived in the call.
                    message = string.Format(mhdbjp.otxvhy(174349), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep18.Run(seed, licenseKey, product, out message);
        }
    }
}
