/*
 * Reduces the seed modulo a constant, may flip bits in it, and returns early when a short string
 * built from it is under a length limit. Otherwise it passes the reduced seed, key and product to
 * LicenseCheckStep2.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep1
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product)
        {
            seed %= (ulong)mhdbjq.otxvib(892);
            // The comparison is done as decimal, which holds every ulong value exactly.
            if ((decimal)seed < mhdbjq.otxvib(47))
            {
                if (seed % (ulong)mhdbjq.otxvib(168) < (ulong)mhdbjq.otxvib(104))
                {
                    seed ^= (ulong)mhdbjq.otxvib(893);
                }

                string digits = (seed % (ulong)mhdbjq.otxvib(894)).ToString(mhdbjp.otxvhy(175905));
                if (digits.ToArray().Concat(mhdbjp.otxvhy(175907)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return LicenseCheckStep2.Run(seed, licenseKey, product);
        }
    }
}
