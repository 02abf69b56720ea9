using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep16
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(915);
            if ((decimal)seed < mqergn.iuroxk(85))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(200) < (ulong)(long)mqergn.iuroxk(135))
                {
                    // This change travels with the seed, so reordering the steps changes which
                    // later branches fire.
                    seed ^= (ulong)mqergn.iuroxk(916);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(917)).ToString(mqergm.iuroxh(132864));
                if ((text + mqergm.iuroxh(132870)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep17.Run(seed, licenseKey, product);
        }
    }
}
