/*
 * Fourteenth link. It forwards to LicenseCheckLink15 unless its length test ends the chain.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink14
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(810);
            if ((decimal)seed < ffqptf.aciswk(131))
            {
                // When the XOR runs, its result replaces the seed both for the text below and for
                // the next link.
                if (seed % (ulong)ffqptf.aciswk(75) < (ulong)ffqptf.aciswk(206)) seed ^= (ulong)ffqptf.aciswk(811);
                var text = (seed % (ulong)ffqptf.aciswk(812)).ToString(ffqpte.aciswh(95001));
                if (((text + ffqpte.aciswh(95023)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink15.Run(seed, licenseKey, product);
        }
    }
}
