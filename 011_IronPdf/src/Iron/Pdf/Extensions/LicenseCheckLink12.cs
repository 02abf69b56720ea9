/*
 * Twelfth link in the chain. It forwards to LicenseCheckLink13 after its reduce-and-test step.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink12
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(804);
            if ((decimal)seed < ffqptf.aciswk(137))
            {
                // If the seed is already below this divisor, the remainder leaves it unchanged, so
                // the comparison sees the seed itself.
                if (seed % (ulong)ffqptf.aciswk(337) < (ulong)ffqptf.aciswk(18)) seed ^= (ulong)ffqptf.aciswk(805);
                var text = (seed % (ulong)ffqptf.aciswk(806)).ToString(ffqpte.aciswh(94937));
                if (((text + ffqpte.aciswh(94958)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink13.Run(seed, licenseKey, product);
        }
    }
}
