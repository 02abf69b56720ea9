using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep01
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            // Reduce first: the range test, XOR and early exit below see only the reduced seed,
            // and a zero divisor throws here.
            seed %= (ulong)(long)mqergn.iuroxk(870);
            if ((decimal)seed < mqergn.iuroxk(52))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(388) < (ulong)(long)mqergn.iuroxk(116))
                {
                    seed ^= (ulong)mqergn.iuroxk(871);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(872)).ToString(mqergm.iuroxh(131544));
                if ((text + mqergm.iuroxh(131550)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep02.Run(seed, licenseKey, product);
        }
    }
}
