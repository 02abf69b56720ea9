/*
 * Third link. It reduces the seed by its own modulus and runs the guarded early-exit test.
 * Otherwise it calls LicenseCheckLink04 with the seed, which may have been altered.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink03
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(778);
            if ((decimal)seed < ffqptf.aciswk(16))
            {
                // The XOR changes the seed only when the remainder test passes, and later links
                // receive that changed value.
                if (seed % (ulong)ffqptf.aciswk(163) < (ulong)ffqptf.aciswk(112)) seed ^= (ulong)ffqptf.aciswk(779);
                var text = (seed % (ulong)ffqptf.aciswk(780)).ToString(ffqpte.aciswh(85666));
                if (((text + ffqpte.aciswh(85690)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink04.Run(seed, licenseKey, product);
        }
    }
}
