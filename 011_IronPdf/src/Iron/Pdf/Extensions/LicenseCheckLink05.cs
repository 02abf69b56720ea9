/*
 * Fifth chain link. It forwards to LicenseCheckLink06 unless its guarded branch returns first.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink05
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(784);
            if ((decimal)seed < ffqptf.aciswk(161))
            {
                if (seed % (ulong)ffqptf.aciswk(135) < (ulong)ffqptf.aciswk(35)) seed ^= (ulong)ffqptf.aciswk(785);
                var text = (seed % (ulong)ffqptf.aciswk(786)).ToString(ffqpte.aciswh(85768));
                // Count() on the char array equals the string's length. If the formatted text plus
                // its suffix is shorter than the bound, the chain stops and returns whether
                // aciswk(1) is nonzero.
                if (((text + ffqpte.aciswh(85822)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            return LicenseCheckLink06.Run(seed, licenseKey, product);
        }
    }
}
