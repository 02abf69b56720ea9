/*
 * Seventh link in the validation chain. It forwards to LicenseCheckLink08 when its guarded branch
 * does not return.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink07
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(790);
            if ((decimal)seed < ffqptf.aciswk(33))
            {
                if (seed % (ulong)ffqptf.aciswk(230) < (ulong)ffqptf.aciswk(35)) seed ^= (ulong)ffqptf.aciswk(791);
                var text = (seed % (ulong)ffqptf.aciswk(792)).ToString(ffqpte.aciswh(86000));
                if (((text + ffqpte.aciswh(85010)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            // The seed that reaches the next link reflects this link's reduction and any XOR, not
            // the value Validate started with.
            return LicenseCheckLink08.Run(seed, licenseKey, product);
        }
    }
}
