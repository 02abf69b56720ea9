/*
 * Starts a void chain of four notice links that mirror the check links but return nothing. Any
 * link may stop early, and the last one calls ffqiqt.ebmtxa. This link passes on to
 * LicenseNoticeLink2.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNoticeLink1
    {
        internal static void Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(758);
            if (seed < (ulong)ffqptf.aciswk(759))
            {
                if (seed % (ulong)ffqptf.aciswk(760) < (ulong)ffqptf.aciswk(2)) seed ^= (ulong)ffqptf.aciswk(761);
                var hash = (seed % (ulong)ffqptf.aciswk(762)).ToString(ffqpte.aciswh(84428)).GetHashCode();
                // Returning here skips every later notice link.
                if (((hash.ToString() + ffqpte.aciswh(84420)).ToArray()).Count() < ffqptf.aciswk(5)) return;
            }
            LicenseNoticeLink2.Run(seed, licenseKey, product);
        }
    }
}
