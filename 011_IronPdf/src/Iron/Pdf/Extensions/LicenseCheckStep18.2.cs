using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep18
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            // Each step takes its modulus from its own table entry, so changing one entry changes
            // every later branch.
            seed %= (ulong)(long)mqergn.iuroxk(921);
            if ((decimal)seed < mqergn.iuroxk(77))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(32) < (ulong)(long)mqergn.iuroxk(189))
                {
                    seed ^= (ulong)mqergn.iuroxk(922);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(923)).ToString(mqergm.iuroxh(132926));
                if ((text + mqergm.iuroxh(132924)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep19.Run(seed, licenseKey, product);
        }
    }
}
