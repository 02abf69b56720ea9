/*
 * Sixth link. It applies its modulus and guarded test, then passes the seed on to
 * LicenseCheckLink07.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink06
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            // After this step the seed is below the modulus, so the range test that follows works
            // on a bounded value.
            seed %= (ulong)ffqptf.aciswk(787);
            if ((decimal)seed < ffqptf.aciswk(126))
            {
                if (seed % (ulong)ffqptf.aciswk(82) < (ulong)ffqptf.aciswk(24)) seed ^= (ulong)ffqptf.aciswk(788);
                var text = (seed % (ulong)ffqptf.aciswk(789)).ToString(ffqpte.aciswh(85911));
                if (((text + ffqpte.aciswh(85965)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink07.Run(seed, licenseKey, product);
        }
    }
}
