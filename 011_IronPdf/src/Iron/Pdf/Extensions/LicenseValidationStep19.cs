/*
 * The last numbered validation step. When the length test fails, it hands the reduced seed, key,
 * product and message slot to mhdbbj.lgpwkt, whose result becomes the result of the whole chain.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidationStep19
    {
        internal static bool Run(ulong seed, string licenseKey, mhdavw product, out string message)
        {
            seed %= (ulong)mhdbjq.otxvib(976);
            // By this point the seed has passed through nineteen reductions, so its range is set
            // by this step's modulus.
            if (seed < (ulong)mhdbjq.otxvib(977))
            {
                if (seed % (ulong)mhdbjq.otxvib(978) < (ulong)mhdbjq.otxvib(8))
                {
                    seed ^= (ulong)mhdbjq.otxvib(979);
                }

                int digitsHash = (seed % (ulong)mhdbjq.otxvib(980)).ToString(mhdbjp.otxvhy(174438)).GetHashCode();
                if (digitsHash.ToString().ToArray().Concat(mhdbjp.otxvhy(174432)).ToArray().Count() < mhdbjq.otxvib(4))
                {
                    message = string.Format(mhdbjp.otxvhy(174457), seed);

                    message.Substring(mhdbjq.otxvib(1), message.Length - mhdbjq.otxvib(0));

                    return mhdbjq.otxvib(1) != 0;
                }
            }

            return mhdbbj.lgpwkt(seed, licenseKey, product, out message);
        }
    }
}
