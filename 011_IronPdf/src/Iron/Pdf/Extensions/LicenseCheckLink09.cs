/*
 * Ninth chain link. It reduces the seed and then either returns early or calls LicenseCheckLink10.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink09
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(796);
            if ((decimal)seed < ffqptf.aciswk(38))
            {
                if (seed % (ulong)ffqptf.aciswk(315) < (ulong)ffqptf.aciswk(92)) seed ^= (ulong)ffqptf.aciswk(797);
                // ulong.ToString(format) uses the current culture, so the resulting text length
                // can depend on both the format and the culture settings.
                var text = (seed % (ulong)ffqptf.aciswk(798)).ToString(ffqpte.aciswh(85277));
                if (((text + ffqpte.aciswh(85299)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink10.Run(seed, licenseKey, product);
        }
    }
}
