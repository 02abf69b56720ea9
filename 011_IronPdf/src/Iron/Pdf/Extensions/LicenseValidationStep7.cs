/*
 * Seventh round. The seed passes through another modulus and optional XOR, then either ends the
 * chain here with a message or continues to LicenseValidationStep8.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep7
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(927);
            if (seed < (ulong)mhdbjq.otxvib(928))
            {
                if (seed % (ulong)mhdbjq.otxvib(929) < (ulong)mhdbjq.otxvib(5))
                {
                    seed ^= (ulong)mhdbjq.otxvib(930);
                }

                int digitsHash = (seed % (ulong)mhdbjq.otxvib(931)).ToString(mhdbjp.otxvhy(175669)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(175671)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    // The formatted seed is the value after this step's reduction, so it differs
                    // from what TryValidate started with.
                    message = string.Format(mhdbjp.otxvhy(175629), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseValidationStep8.Run(seed, licenseKey, product, out message);
        }
    }
}
