/*
 * Second detail link. After its reduce-and-test step it either returns with a message formatted
 * from the seed or hands the seed, key and product to ffqiml.barfbd, which supplies the result and
 * the message.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseDetailLink2
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product, out string message)
        {
            seed %= (ulong)ffqptf.aciswk(846);
            if (seed < (ulong)ffqptf.aciswk(847))
            {
                if (seed % (ulong)ffqptf.aciswk(848) < (ulong)ffqptf.aciswk(5)) seed ^= (ulong)ffqptf.aciswk(849);
                var hash = (seed % (ulong)ffqptf.aciswk(382)).ToString(ffqpte.aciswh(94508)).GetHashCode();
                if (((hash.ToString() + ffqpte.aciswh(94523)).ToArray()).Count() < ffqptf.aciswk(5))
                {
                    message = string.Format(ffqpte.aciswh(94514), seed);
                    message.Substring(ffqptf.aciswk(1), message.Length - ffqptf.aciswk(0));
                    return ffqptf.aciswk(1) != 0;
                }
            }
            // Every path out of this method assigns message, as the out parameter requires: either
            // directly above or through the out argument of barfbd.
            return ffqiml.barfbd(seed, licenseKey, product, out message);
        }
    }
}
