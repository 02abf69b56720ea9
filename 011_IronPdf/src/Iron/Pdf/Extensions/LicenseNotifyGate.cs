using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNotifyGate
    {

        internal static bool bypassed;

        internal static void Run(ulong seed, string licenseKey, mqeqsr product)
        {
            // Adds 0 to 999 from the clock, so the text built below differs between calls made
            // with the same seed.
            seed += (ulong)DateTime.Now.Millisecond;
            string text = seed + mqergm.iuroxh(131535) + licenseKey + mqergm.iuroxh(131533);
            if (!bypassed)
            {
                bypassed = text == seed.ToString(mqergm.iuroxh(131546));
            }

            if (bypassed)
            {
                return;
            }

            mqerbv.mmeafe(licenseKey, product);
        }
    }
}
