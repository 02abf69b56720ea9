using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep11
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(900);
            // The bound is compared as decimal so a ulong seed and an int bound meet without
            // overflow or sign problems.
            if ((decimal)seed < mqergn.iuroxk(44))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(330) < (ulong)(long)mqergn.iuroxk(131))
                {
                    seed ^= (ulong)mqergn.iuroxk(901);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(902)).ToString(mqergm.iuroxh(132776));
                if ((text + mqergm.iuroxh(132782)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep12.Run(seed, licenseKey, product);
        }
    }
}
