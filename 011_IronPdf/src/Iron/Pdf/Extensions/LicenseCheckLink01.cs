/*
 * Opens a chain of 24 Run links. Each one reduces the seed, may return early inside a guarded
 * branch, and otherwise forwards seed, key and product to the next link, here LicenseCheckLink02.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink01
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            // If the looked-up divisor is zero, this throws, and Validate rewraps the exception.
            seed %= (ulong)ffqptf.aciswk(772);
            if ((decimal)seed < ffqptf.aciswk(100))
            {
                if (seed % (ulong)ffqptf.aciswk(24) < (ulong)ffqptf.aciswk(255)) seed ^= (ulong)ffqptf.aciswk(773);
                var text = (seed % (ulong)ffqptf.aciswk(774)).ToString(ffqpte.aciswh(85591));
                if (((text + ffqpte.aciswh(85645)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink02.Run(seed, licenseKey, product);
        }
    }
}
