/*
 * Entry of the nineteen-step chain started by LicenseValidator.TryValidate. It reduces the seed,
 * may XOR it, and hashes the text of a remainder. If a length test on that hash passes, it writes
 * a message containing the seed and returns early; otherwise everything goes on to
 * LicenseValidationStep2.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep1
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(905);
            if (seed < (ulong)mhdbjq.otxvib(906))
            {
                if (seed % (ulong)mhdbjq.otxvib(812) < (ulong)mhdbjq.otxvib(31))
                {
                    seed ^= (ulong)mhdbjq.otxvib(907);
                }

                // string.GetHashCode can differ between processes on .NET Core, so this test need
                // not give the same answer on every run.
                int digitsHash = (seed % (ulong)mhdbjq.otxvib(349)).ToString(mhdbjp.otxvhy(175953)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(175955)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(175784), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep2.Run(seed, licenseKey, product, out message);
        }
    }
}
