using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep12
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(903);
            if ((decimal)seed < mqergn.iuroxk(80))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(373) < (ulong)(long)mqergn.iuroxk(50))
                {
                    // XOR can lift the seed above the reduced range; the next step reduces it
                    // again before its own tests.
                    seed ^= (ulong)mqergn.iuroxk(904);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(905)).ToString(mqergm.iuroxh(132797));
                if ((text + mqergm.iuroxh(132787)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep13.Run(seed, licenseKey, product);
        }
    }
}
