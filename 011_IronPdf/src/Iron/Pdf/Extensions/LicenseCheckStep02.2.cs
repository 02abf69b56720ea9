using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep02
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(873);
            // Decimal holds every ulong and int exactly, so the comparison cannot wrap; a negative
            // bound means no seed enters this branch.
            if ((decimal)seed < mqergn.iuroxk(34))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(57) < (ulong)(long)mqergn.iuroxk(189))
                {
                    seed ^= (ulong)mqergn.iuroxk(874);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(875)).ToString(mqergm.iuroxh(131565));
                if ((text + mqergm.iuroxh(131555)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep03.Run(seed, licenseKey, product);
        }
    }
}
