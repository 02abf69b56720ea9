using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep10
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            // A zero divisor throws DivideByZeroException here, which the outer validator turns
            // into a licensing exception.
            seed %= (ulong)(long)mqergn.iuroxk(897);
            if ((decimal)seed < mqergn.iuroxk(55))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(222) < (ulong)(long)mqergn.iuroxk(29))
                {
                    seed ^= (ulong)mqergn.iuroxk(898);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(899)).ToString(mqergm.iuroxh(132743));
                if ((text + mqergm.iuroxh(132741)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep11.Run(seed, licenseKey, product);
        }
    }
}
