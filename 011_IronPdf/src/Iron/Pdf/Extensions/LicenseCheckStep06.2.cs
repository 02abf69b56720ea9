using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep06
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            // (ulong)(long) sign-extends, so a table value of -1 becomes 18446744073709551615 and
            // the modulo leaves any smaller seed unchanged.
            seed %= (ulong)(long)mqergn.iuroxk(885);
            if ((decimal)seed < mqergn.iuroxk(55))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(72) < (ulong)(long)mqergn.iuroxk(90))
                {
                    seed ^= (ulong)mqergn.iuroxk(886);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(887)).ToString(mqergm.iuroxh(132656));
                if ((text + mqergm.iuroxh(132662)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep07.Run(seed, licenseKey, product);
        }
    }
}
