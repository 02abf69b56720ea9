using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep14
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(909);
            if ((decimal)seed < mqergn.iuroxk(113))
            {
                // Nested test: the XOR needs both the range check above and this remainder check
                // to pass.
                if (seed % (ulong)(long)mqergn.iuroxk(203) < (ulong)(long)mqergn.iuroxk(224))
                {
                    seed ^= (ulong)mqergn.iuroxk(910);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(911)).ToString(mqergm.iuroxh(132842));
                if ((text + mqergm.iuroxh(132840)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep15.Run(seed, licenseKey, product);
        }
    }
}
