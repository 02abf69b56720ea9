using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep13
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(906);
            if ((decimal)seed < mqergn.iuroxk(124))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(248) < (ulong)(long)mqergn.iuroxk(48))
                {
                    seed ^= (ulong)mqergn.iuroxk(907);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(908)).ToString(mqergm.iuroxh(132801));
                if ((text + mqergm.iuroxh(132807)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    // The result comes from the table, not from the key, so this exit answers
                    // without the key being examined.
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep14.Run(seed, licenseKey, product);
        }
    }
}
