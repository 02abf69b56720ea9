/*
 * Fifteenth link. It repeats the shared pattern with its own constants before calling
 * LicenseCheckLink16.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink15
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(813);
            // The bound for entering the branch is read from ffqptf.aciswk on each call, not
            // cached.
            if ((decimal)seed < ffqptf.aciswk(13))
            {
                if (seed % (ulong)ffqptf.aciswk(332) < (ulong)ffqptf.aciswk(160)) seed ^= (ulong)ffqptf.aciswk(814);
                var text = (seed % (ulong)ffqptf.aciswk(815)).ToString(ffqpte.aciswh(95037));
                if (((text + ffqpte.aciswh(95048)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink16.Run(seed, licenseKey, product);
        }
    }
}
