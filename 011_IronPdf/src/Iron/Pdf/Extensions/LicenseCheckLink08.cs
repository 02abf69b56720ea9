/*
 * Eighth link. It has the same structure as the others, with its own constants, and continues at
 * LicenseCheckLink09.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink08
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(793);
            // Only seeds below the looked-up bound enter the branch. All other seeds skip straight
            // to the next link.
            if ((decimal)seed < ffqptf.aciswk(157))
            {
                if (seed % (ulong)ffqptf.aciswk(304) < (ulong)ffqptf.aciswk(227)) seed ^= (ulong)ffqptf.aciswk(794);
                var text = (seed % (ulong)ffqptf.aciswk(795)).ToString(ffqpte.aciswh(85074));
                if (((text + ffqpte.aciswh(85166)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink09.Run(seed, licenseKey, product);
        }
    }
}
