/*
 * First of two detail links. It reduces the seed and may return early with a message formatted
 * from the seed; otherwise LicenseDetailLink2 sets both the result and the message.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseDetailLink1
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product, out string message)
        {
            seed %= (ulong)ffqptf.aciswk(841);
            // Both sides are cast to ulong here, so no decimal conversion is needed.
            if (seed < (ulong)ffqptf.aciswk(842))
            {
                if (seed % (ulong)ffqptf.aciswk(843) < (ulong)ffqptf.aciswk(9)) seed ^= (ulong)ffqptf.aciswk(844);
                // A negative hash adds a minus sign to its text, which lengthens the string
                // checked on the next line by one.
                var hash = (seed % (ulong)ffqptf.aciswk(845)).ToString(ffqpte.aciswh(94435)).GetHashCode();
                if (((hash.ToString() + ffqpte.aciswh(94476)).ToArray()).Count() < ffqptf.aciswk(5))
                {
                    message = string.Format(ffqpte.aciswh(94495), seed);
                    message.Substring(ffqptf.aciswk(1), message.Length - ffqptf.aciswk(0));
                    return ffqptf.aciswk(1) != 0;
                }
            }
            return LicenseDetailLink2.Run(seed, licenseKey, product, out message);
        }
    }
}
