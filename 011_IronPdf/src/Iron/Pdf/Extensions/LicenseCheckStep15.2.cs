using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep15
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(912);
            if ((decimal)seed < mqergn.iuroxk(119))
            {
                // Sign-extended like the others: a negative divisor becomes huge, so 7 % (2^64 -
                // 3) stays 7 for this test.
                if (seed % (ulong)(long)mqergn.iuroxk(143) < (ulong)(long)mqergn.iuroxk(304))
                {
                    seed ^= (ulong)mqergn.iuroxk(913);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(914)).ToString(mqergm.iuroxh(132863));
                if ((text + mqergm.iuroxh(132861)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep16.Run(seed, licenseKey, product);
        }
    }
}
