using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep07
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(888);
            if ((decimal)seed < mqergn.iuroxk(154))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(218) < (ulong)(long)mqergn.iuroxk(144))
                {
                    // Applied only when the remainder test passes, so two seeds in the same range
                    // can leave this step with different values.
                    seed ^= (ulong)mqergn.iuroxk(889);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(890)).ToString(mqergm.iuroxh(132677));
                if ((text + mqergm.iuroxh(132699)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep08.Run(seed, licenseKey, product);
        }
    }
}
