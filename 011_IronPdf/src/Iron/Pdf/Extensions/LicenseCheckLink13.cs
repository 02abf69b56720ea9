/*
 * Thirteenth link. It reduces, tests and may return early; otherwise it continues at
 * LicenseCheckLink14.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink13
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            // An exception thrown here, such as division by zero, propagates through every earlier
            // link to the catch in Validate.
            seed %= (ulong)ffqptf.aciswk(807);
            if ((decimal)seed < ffqptf.aciswk(118))
            {
                if (seed % (ulong)ffqptf.aciswk(144) < (ulong)ffqptf.aciswk(201)) seed ^= (ulong)ffqptf.aciswk(808);
                var text = (seed % (ulong)ffqptf.aciswk(809)).ToString(ffqpte.aciswh(94972));
                if (((text + ffqpte.aciswh(94986)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink14.Run(seed, licenseKey, product);
        }
    }
}
