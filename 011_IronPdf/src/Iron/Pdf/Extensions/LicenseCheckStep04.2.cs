using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep04
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(879);
            if ((decimal)seed < mqergn.iuroxk(159))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(252) < (ulong)(long)mqergn.iuroxk(229))
                {
                    seed ^= (ulong)mqergn.iuroxk(880);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(881)).ToString(mqergm.iuroxh(132635));
                // Counts the UTF-16 chars of the joined text; ToString on a string returns it
                // unchanged, so only its length decides the exit.
                if ((text + mqergm.iuroxh(132633)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep05.Run(seed, licenseKey, product);
        }
    }
}
