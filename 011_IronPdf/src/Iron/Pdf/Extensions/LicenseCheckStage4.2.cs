/*
 * Reduces and may XOR the seed, then compares the length of its hash string with a looked-up
 * limit. A short string returns with a message, and otherwise LicenseCheckStage5 is called.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage4
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(857);
            if (seed < (ulong)qfmtyq.kpksvl(858))
            {
                if (seed % (ulong)qfmtyq.kpksvl(859) < (ulong)qfmtyq.kpksvl(8))
                    seed ^= (ulong)qfmtyq.kpksvl(860);
                var hash = (seed % (ulong)qfmtyq.kpksvl(861)).ToString(qfmtyp.kpksvi(98763)).GetHashCode();
                // Concatenating the suffix adds its length to the hash digits before the count.
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(98767)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(98723), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage5.Validate(seed, licenseKey, context, out message);
        }
    }
}
