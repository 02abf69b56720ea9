/*
 * Tenth link, forwarding to LicenseCheckLink11. Its remainder divisor is read from aciswk(33), not
 * from a 7xx or 8xx index like its neighbours.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink10
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(799);
            if ((decimal)seed < ffqptf.aciswk(98))
            {
                if (seed % (ulong)ffqptf.aciswk(305) < (ulong)ffqptf.aciswk(10)) seed ^= (ulong)ffqptf.aciswk(800);
                var text = (seed % (ulong)ffqptf.aciswk(33)).ToString(ffqpte.aciswh(85313));
                // A short combined text ends the chain here with whether aciswk(1) is nonzero.
                // LicenseCheckLink11 and every later link are then skipped.
                if (((text + ffqpte.aciswh(85329)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink11.Run(seed, licenseKey, product);
        }
    }
}
