/*
 * Sixteenth link. It reduces the seed and tests it, then forwards to LicenseCheckLink17.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink16
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(816);
            if ((decimal)seed < ffqptf.aciswk(37))
            {
                if (seed % (ulong)ffqptf.aciswk(293) < (ulong)ffqptf.aciswk(173)) seed ^= (ulong)ffqptf.aciswk(817);
                // Only the remainder of the seed is formatted, so the text reflects a bounded
                // value rather than the full seed.
                var text = (seed % (ulong)ffqptf.aciswk(818)).ToString(ffqpte.aciswh(95063));
                if (((text + ffqpte.aciswh(95059)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink17.Run(seed, licenseKey, product);
        }
    }
}
