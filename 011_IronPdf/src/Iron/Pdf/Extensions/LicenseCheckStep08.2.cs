using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep08
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            // After this line the seed is below the divisor, e.g. 12345 % 100 leaves 45 for the
            // tests that follow.
            seed %= (ulong)(long)mqergn.iuroxk(891);
            if ((decimal)seed < mqergn.iuroxk(153))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(209) < (ulong)(long)mqergn.iuroxk(230))
                {
                    seed ^= (ulong)mqergn.iuroxk(892);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(893)).ToString(mqergm.iuroxh(132718));
                if ((text + mqergm.iuroxh(132716)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep09.Run(seed, licenseKey, product);
        }
    }
}
