using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep03
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(876);
            if ((decimal)seed < mqergn.iuroxk(154))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(51) < (ulong)(long)mqergn.iuroxk(53))
                {
                    // The XOR is never undone; the changed seed is what every later step and the
                    // final check receive.
                    seed ^= (ulong)mqergn.iuroxk(877);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(878)).ToString(mqergm.iuroxh(131574));
                if ((text + mqergm.iuroxh(131572)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep04.Run(seed, licenseKey, product);
        }
    }
}
