using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep22
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(933);
            if ((decimal)seed < mqergn.iuroxk(113))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(86) < (ulong)(long)mqergn.iuroxk(200))
                {
                    seed ^= (ulong)mqergn.iuroxk(934);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(935)).ToString(mqergm.iuroxh(132994));
                // LINQ Count over the char array equals the string length; the appended text only
                // shifts the threshold.
                if ((text + mqergm.iuroxh(132992)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep23.Run(seed, licenseKey, product);
        }
    }
}
