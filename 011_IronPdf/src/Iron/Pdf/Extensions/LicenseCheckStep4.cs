/*
 * The fourth reduction round on the seed. When the early return is not taken, it hands the seed,
 * key and product to LicenseCheckFinal, which mixes in the clock time and decides the result.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep4
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product)
        {
            // Taking the modulus first bounds the seed below this constant before the comparisons
            // that follow.
            seed %= (ulong)mhdbjq.otxvib(901);
            if ((decimal)seed < mhdbjq.otxvib(18))
            {
                if (seed % (ulong)mhdbjq.otxvib(188) < (ulong)mhdbjq.otxvib(150))
                {
                    seed ^= (ulong)mhdbjq.otxvib(902);
                }

                string digits = (seed % (ulong)mhdbjq.otxvib(903)).ToString(mhdbjp.otxvhy(175974));
                if (digits.ToArray().Concat(mhdbjp.otxvhy(175968)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseCheckFinal.Run(seed, licenseKey, product);
        }
    }
}
