/*
 * The last link of the LicenseCheckStep chain. It adds the current millisecond to the seed and
 * compares two strings built from the result. On a match it returns a fixed result; otherwise it
 * delegates to mhdbfa.aslcxv with the key and product.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckFinal
    {
        /// <summary>
        /// This flag is static and shared by all callers. Once it is set to true, nothing shown
        /// clears it, so later calls skip the string comparison.
        /// </summary>
        internal static bool matched;

        internal static bool Run(ulong seed, string licenseKey, mhdavw product)
        {
            // DateTime.Now.Millisecond lies between 0 and 999, so a seed of 100 read at
            // millisecond 250 becomes 350.
            seed += (ulong)DateTime.Now.Millisecond;
            string digits = seed.ToString() + string.Format(mhdbjp.otxvhy(175949), licenseKey, seed.GetHashCode());

            if (!matched)
            {
                matched = digits == seed.ToString(mhdbjp.otxvhy(175967));
            }

            if (matched)
            {
                string registrationExpiringInDaysLog = string.Format(mhdbjp.otxvhy(175961), seed.GetHashCode());
                registrationExpiringInDaysLog.Substring(mhdbjq.otxvib(1), registrationExpiringInDaysLog.Length - mhdbjq.otxvib(0));

                return mhdbjq.otxvib(0) != 0;
            }

            return mhdbfa.aslcxv(licenseKey, product);
        }
    }
}
