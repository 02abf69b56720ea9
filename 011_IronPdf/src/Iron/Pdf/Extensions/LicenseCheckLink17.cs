/*
 * Seventeenth link. It continues at LicenseCheckLink18 when the guarded branch does not return.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink17
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(819);
            if ((decimal)seed < ffqptf.aciswk(9))
            {
                if (seed % (ulong)ffqptf.aciswk(173) < (ulong)ffqptf.aciswk(165)) seed ^= (ulong)ffqptf.aciswk(820);
                var text = (seed % (ulong)ffqptf.aciswk(821)).ToString(ffqpte.aciswh(95113));
                // Returning here ends the chain early, so LicenseCheckLink18 and the final check
                // are not reached.
                if (((text + ffqpte.aciswh(95109)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink18.Run(seed, licenseKey, product);
        }
    }
}
