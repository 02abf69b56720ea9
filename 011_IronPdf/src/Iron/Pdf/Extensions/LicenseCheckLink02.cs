/*
 * Second chain link. It uses the same reduce, test and forward steps with its own looked-up
 * constants, then hands off to LicenseCheckLink03.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink02
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(775);
            // The decimal cast lets the unsigned seed be compared with the lookup value in one
            // numeric type.
            if ((decimal)seed < ffqptf.aciswk(20))
            {
                if (seed % (ulong)ffqptf.aciswk(301) < (ulong)ffqptf.aciswk(87)) seed ^= (ulong)ffqptf.aciswk(776);
                var text = (seed % (ulong)ffqptf.aciswk(777)).ToString(ffqpte.aciswh(85659));
                if (((text + ffqpte.aciswh(85657)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink03.Run(seed, licenseKey, product);
        }
    }
}
