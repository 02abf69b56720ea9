using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep21
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(930);
            if ((decimal)seed < mqergn.iuroxk(143))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(371) < (ulong)(long)mqergn.iuroxk(158))
                {
                    seed ^= (ulong)mqergn.iuroxk(931);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(932)).ToString(mqergm.iuroxh(132985));
                if ((text + mqergm.iuroxh(132991)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            // Passes on the seed as reduced and possibly XORed here, not the value the caller
            // supplied.
            return LicenseCheckStep22.Run(seed, licenseKey, product);
        }
    }
}
