using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep19
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(924);
            // LicenseCheckStep18 uses the same bound entry but another divisor, so one seed can
            // branch differently in each.
            if ((decimal)seed < mqergn.iuroxk(77))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(266) < (ulong)(long)mqergn.iuroxk(182))
                {
                    seed ^= (ulong)mqergn.iuroxk(925);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(926)).ToString(mqergm.iuroxh(132931));
                if ((text + mqergm.iuroxh(132929)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep20.Run(seed, licenseKey, product);
        }
    }
}
