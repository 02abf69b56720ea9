/*
 * Twenty-first link. It reduces the seed, may stop early, and otherwise calls LicenseCheckLink22.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink21
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(831);
            // The decimal comparison represents any ulong exactly, because decimal covers the full
            // ulong range.
            if ((decimal)seed < ffqptf.aciswk(100))
            {
                if (seed % (ulong)ffqptf.aciswk(196) < (ulong)ffqptf.aciswk(254)) seed ^= (ulong)ffqptf.aciswk(832);
                var text = (seed % (ulong)ffqptf.aciswk(833)).ToString(ffqpte.aciswh(94256));
                if (((text + ffqpte.aciswh(94284)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink22.Run(seed, licenseKey, product);
        }
    }
}
