/*
 * Eleventh link. It passes seed, key and product to LicenseCheckLink12 unless the guarded branch
 * returns.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink11
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(801);
            if ((decimal)seed < ffqptf.aciswk(50))
            {
                if (seed % (ulong)ffqptf.aciswk(62) < (ulong)ffqptf.aciswk(30)) seed ^= (ulong)ffqptf.aciswk(802);
                var text = (seed % (ulong)ffqptf.aciswk(803)).ToString(ffqpte.aciswh(85392));
                if (((text + ffqpte.aciswh(85420)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            // The key and product are only passed through here. The seed alone decides whether
            // this link returns early.
            return LicenseCheckLink12.Run(seed, licenseKey, product);
        }
    }
}
