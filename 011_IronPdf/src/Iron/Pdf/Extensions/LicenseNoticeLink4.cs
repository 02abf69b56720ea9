/*
 * Final notice link. It adds the current millisecond to the seed and checks a static flag;
 * otherwise it calls ffqiqt.ebmtxa with the key and product.
 */
using Iron.Pdf.Extensions;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNoticeLink4
    {
        internal static bool isSuppressed;

        internal static void Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed += (ulong)DateTime.Now.Millisecond;
            string marker = seed.ToString() + ffqpte.aciswh(85513) + licenseKey + ffqpte.aciswh(85534);
            // Once the flag is true it is never reassigned, so every later call returns before
            // reaching ebmtxa.
            if (!isSuppressed) isSuppressed = marker == seed.ToString(ffqpte.aciswh(85527));
            if (isSuppressed) return;
            ffqiqt.ebmtxa(licenseKey, product);
        }
    }
}
