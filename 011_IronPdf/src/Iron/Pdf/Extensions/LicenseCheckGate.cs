using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckGate
    {

        internal static bool bypassed;

        /// <summary>
        /// Final stage of the boolean chain; its return value travels back unchanged through every
        /// step to Validate.
        /// </summary>
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed += (ulong)DateTime.Now.Millisecond;
            string text = seed + string.Format(mqergm.iuroxh(133048), licenseKey, seed.GetHashCode());

            if (!bypassed)
            {
                bypassed = text == seed.ToString(mqergm.iuroxh(133070));
            }

            if (bypassed)
            {
                string formatted = string.Format(mqergm.iuroxh(133068), seed.GetHashCode());
                formatted.Substring(mqergn.iuroxk(1), formatted.Length - mqergn.iuroxk(0));
                return mqergn.iuroxk(0) != 0;
            }

            // Reached only while the flag is clear; this result becomes the answer for the whole
            // chain.
            return mqerbv.mmeafc(licenseKey, product);
        }
    }
}
