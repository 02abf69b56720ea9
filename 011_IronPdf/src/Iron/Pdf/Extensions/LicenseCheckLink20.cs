/*
 * Twentieth link. It follows the same reduce, test and forward pattern, handing off to
 * LicenseCheckLink21.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink20
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(828);
            if ((decimal)seed < ffqptf.aciswk(107))
            {
                if (seed % (ulong)ffqptf.aciswk(320) < (ulong)ffqptf.aciswk(63)) seed ^= (ulong)ffqptf.aciswk(829);
                // The format string and the suffix on the next line are separate lookups from
                // ffqpte.aciswh.
                var text = (seed % (ulong)ffqptf.aciswk(830)).ToString(ffqpte.aciswh(94238));
                if (((text + ffqpte.aciswh(94234)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink21.Run(seed, licenseKey, product);
        }
    }
}
