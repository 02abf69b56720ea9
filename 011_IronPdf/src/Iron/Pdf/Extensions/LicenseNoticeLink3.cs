/*
 * Third notice link. It forwards the seed, possibly altered by the XOR, to LicenseNoticeLink4.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNoticeLink3
    {
        internal static void Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(767);
            if (seed < (ulong)ffqptf.aciswk(768))
            {
                if (seed % (ulong)ffqptf.aciswk(769) < (ulong)ffqptf.aciswk(94)) seed ^= (ulong)ffqptf.aciswk(770);
                // The notice links have no try/catch, so an exception here propagates to the
                // caller of LicenseNoticeLink1.
                var hash = (seed % (ulong)ffqptf.aciswk(174)).ToString(ffqpte.aciswh(84475)).GetHashCode();
                if (((hash.ToString() + ffqpte.aciswh(85518)).ToArray()).Count() < ffqptf.aciswk(5)) return;
            }
            LicenseNoticeLink4.Run(seed, licenseKey, product);
        }
    }
}
