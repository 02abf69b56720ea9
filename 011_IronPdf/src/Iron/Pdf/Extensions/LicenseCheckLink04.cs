/*
 * Fourth link. It reduces the seed, tests it, and may return early; otherwise it forwards to
 * LicenseCheckLink05.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink04
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(781);
            if ((decimal)seed < ffqptf.aciswk(101))
            {
                if (seed % (ulong)ffqptf.aciswk(194) < (ulong)ffqptf.aciswk(134)) seed ^= (ulong)ffqptf.aciswk(782);
                // The remainder is formatted with a format string from ffqpte.aciswh, so the text
                // length depends on that format as well as on the number.
                var text = (seed % (ulong)ffqptf.aciswk(783)).ToString(ffqpte.aciswh(85729));
                if (((text + ffqpte.aciswh(85757)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink05.Run(seed, licenseKey, product);
        }
    }
}
