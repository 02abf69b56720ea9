using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep17
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(918);
            if ((decimal)seed < mqergn.iuroxk(26))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(78) < (ulong)(long)mqergn.iuroxk(163))
                {
                    seed ^= (ulong)mqergn.iuroxk(919);
                }

                // The remainder is formatted only so its text length can be measured; the digits
                // themselves are not kept.
                string text = (seed % (ulong)(long)mqergn.iuroxk(920)).ToString(mqergm.iuroxh(132885));
                if ((text + mqergm.iuroxh(132907)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep18.Run(seed, licenseKey, product);
        }
    }
}
