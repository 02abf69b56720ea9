/*
 * Nineteenth link. It forwards to LicenseCheckLink20 after its guarded reduce-and-test step.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink19
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(825);
            if ((decimal)seed < ffqptf.aciswk(130))
            {
                if (seed % (ulong)ffqptf.aciswk(166) < (ulong)ffqptf.aciswk(172)) seed ^= (ulong)ffqptf.aciswk(826);
                var text = (seed % (ulong)ffqptf.aciswk(827)).ToString(ffqpte.aciswh(95213));
                if (((text + ffqpte.aciswh(95209)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            // The forwarded seed may differ from the one received, because of the modulus and the
            // optional XOR above.
            return LicenseCheckLink20.Run(seed, licenseKey, product);
        }
    }
}
