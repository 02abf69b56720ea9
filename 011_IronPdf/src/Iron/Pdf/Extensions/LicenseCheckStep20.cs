using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep20
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(927);
            if ((decimal)seed < mqergn.iuroxk(59))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(179) < (ulong)(long)mqergn.iuroxk(93))
                {
                    seed ^= (ulong)mqergn.iuroxk(928);
                }

                // The formatted value is an unsigned remainder, so its text never carries a minus
                // sign; only digits count toward the length.
                string text = (seed % (ulong)(long)mqergn.iuroxk(929)).ToString(mqergm.iuroxh(132948));
                if ((text + mqergm.iuroxh(132970)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep21.Run(seed, licenseKey, product);
        }
    }
}
