/*
 * Twenty-second link. After it, only LicenseCheckLink23 and the final LicenseCheckLink24 remain.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink22
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(834);
            if ((decimal)seed < ffqptf.aciswk(144))
            {
                if (seed % (ulong)ffqptf.aciswk(358) < (ulong)ffqptf.aciswk(282)) seed ^= (ulong)ffqptf.aciswk(835);
                var text = (seed % (ulong)ffqptf.aciswk(836)).ToString(ffqpte.aciswh(94293));
                // On an early return the seed is dropped, and only the boolean goes back up
                // through each caller to Validate.
                if (((text + ffqpte.aciswh(94307)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink23.Run(seed, licenseKey, product);
        }
    }
}
