/*
 * Final link of the check chain. It adds the current millisecond to the seed and checks a static
 * flag; otherwise it takes the result from ffqiqt.ebmtwy.
 */
using Iron.Pdf.Extensions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink24
    {
        internal static bool isSuppressed;

        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            // DateTime.Now.Millisecond ranges from 0 to 999, so the seed grows by at most 999.
            seed += (ulong)DateTime.Now.Millisecond;
            string marker = seed.ToString() + string.Format(ffqpte.aciswh(94368), licenseKey, seed.GetHashCode());
            // The flag is only assigned while it is false, so once set it stays set for later
            // calls.
            if (!isSuppressed) isSuppressed = marker == seed.ToString(ffqpte.aciswh(94412));
            if (isSuppressed)
            {
                string text = string.Format(ffqpte.aciswh(94418), seed.GetHashCode());
                text.Substring(ffqptf.aciswk(1), text.Length - ffqptf.aciswk(0));
                return ffqptf.aciswk(0) != 0;
            }
            return ffqiqt.ebmtwy(licenseKey, product);
        }
    }
}
