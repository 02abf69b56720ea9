using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep23
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(936);
            if ((decimal)seed < mqergn.iuroxk(31))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(198) < (ulong)(long)mqergn.iuroxk(99))
                {
                    seed ^= (ulong)mqergn.iuroxk(937);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(938)).ToString(mqergm.iuroxh(133015));
                if ((text + mqergm.iuroxh(133013)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            // Last step: every seed that does not exit early reaches the gate, which adds clock
            // milliseconds before the final check.
            return LicenseCheckGate.Run(seed, licenseKey, product);
        }
    }
}
