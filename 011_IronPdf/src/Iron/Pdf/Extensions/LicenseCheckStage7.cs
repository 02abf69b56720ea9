/*
 * With this stage's looked-up constants, the seed is reduced, possibly XORed and hashed. A short
 * hash string returns with a formatted message, and otherwise LicenseCheckStage8 runs.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage7
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(870);
            if (seed < (ulong)qfmtyq.kpksvl(871))
            {
                if (seed % (ulong)qfmtyq.kpksvl(872) < (ulong)qfmtyq.kpksvl(5))
                    seed ^= (ulong)qfmtyq.kpksvl(873);
                // The format string decides how many digits the remainder shows before hashing.
                var hash = (seed % (ulong)qfmtyq.kpksvl(874)).ToString(qfmtyp.kpksvi(98680)).GetHashCode();
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(98624)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(98634), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage8.Validate(seed, licenseKey, context, out message);
        }
    }
}
