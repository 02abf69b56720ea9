/*
 * Applies another modulo-and-XOR round to the seed. The seed forwarded to LicenseCheckStep4 is the
 * reduced one, so every earlier step shapes the value that later steps see.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep3
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product)
        {
            seed %= (ulong)mhdbjq.otxvib(898);
            if ((decimal)seed < mhdbjq.otxvib(90))
            {
                // The XOR runs only when this remainder test passes. Two seeds that both pass the
                // outer comparison can therefore leave this step with different bit patterns.
                if (seed % (ulong)mhdbjq.otxvib(75) < (ulong)mhdbjq.otxvib(190))
                {
                    seed ^= (ulong)mhdbjq.otxvib(899);
                }

                string digits = (seed % (ulong)mhdbjq.otxvib(900)).ToString(mhdbjp.otxvhy(175899));
                if (digits.ToArray().Concat(mhdbjp.otxvhy(175893)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseCheckStep4.Run(seed, licenseKey, product);
        }
    }
}
