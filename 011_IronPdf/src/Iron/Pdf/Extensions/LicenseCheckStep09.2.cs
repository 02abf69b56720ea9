using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep09
    {
        internal static bool Run(ulong seed, string licenseKey, mqeqsr product)
        {
            seed %= (ulong)(long)mqergn.iuroxk(894);
            if ((decimal)seed < mqergn.iuroxk(148))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(171) < (ulong)(long)mqergn.iuroxk(105))
                {
                    seed ^= (ulong)mqergn.iuroxk(895);
                }

                string text = (seed % (ulong)(long)mqergn.iuroxk(896)).ToString(mqergm.iuroxh(132723));
                // Only a short joined text exits here; a longer one falls through with the seed
                // unchanged apart from any XOR.
                if ((text + mqergm.iuroxh(132721)).ToString().ToArray().Count() < mqergn.iuroxk(4))
                {
                    return mqergn.iuroxk(1) != 0;
                }
            }

            return LicenseCheckStep10.Run(seed, licenseKey, product);
        }
    }
}
