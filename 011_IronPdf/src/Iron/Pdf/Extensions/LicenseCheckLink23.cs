/*
 * Twenty-third link. It does its reduce-and-test step, then calls the final link,
 * LicenseCheckLink24.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckLink23
    {
        internal static bool Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(837);
            if ((decimal)seed < ffqptf.aciswk(84))
            {
                if (seed % (ulong)ffqptf.aciswk(362) < (ulong)ffqptf.aciswk(44)) seed ^= (ulong)ffqptf.aciswk(838);
                var text = (seed % (ulong)ffqptf.aciswk(839)).ToString(ffqpte.aciswh(94350));
                if (((text + ffqpte.aciswh(94346)).ToArray()).Count() < ffqptf.aciswk(5)) return ffqptf.aciswk(1) != 0;
            }
            // The next link is the first in the chain to add a time-based value to the seed.
            return LicenseCheckLink24.Run(seed, licenseKey, product);
        }
    }
}
