using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep05
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(882);
            if ((decimal)seed < mqergn.iuroxk(50))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(149) < (ulong)(long)mqergn.iuroxk(281))
                {
                    seed ^= (ulong)mqergn.iuroxk(883);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(884)).ToString(mqergm.iuroxh(132652));
                if ((text + mqergm.iuroxh(132642)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    // Ends the whole chain early: later steps and the final verification never run
                    // for this seed.
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep06.Run(seed, licenseKey, product);
        }
    }
}
