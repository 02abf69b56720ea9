/*
 * Eighteenth link. It applies its modulus and test, then calls LicenseCheckLink19.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink18
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(822);
            // Seeds at or above the looked-up bound bypass the XOR and the length test and go
            // straight on.
            if ((decimal)seed < ffqptf.aciswk(90))
            {
                if (seed % (ulong)ffqptf.aciswk(326) < (ulong)ffqptf.aciswk(171)) seed ^= (ulong)ffqptf.aciswk(823);
                var text = (seed % (ulong)ffqptf.aciswk(824)).ToString(ffqpte.aciswh(95163));
                if (((text + ffqpte.aciswh(95159)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink19.Run(seed, licenseKey, product);
        }
    }
}
