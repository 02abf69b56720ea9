/*
 * Reduces the seed, may XOR it, and tests its remainder's hash string length. An early return sets
 * the message from the seed, and otherwise LicenseCheckStage7 continues the chain.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage6
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(865);
            if (seed < (ulong)qfmtyq.kpksvl(866))
            {
                if (seed % (ulong)qfmtyq.kpksvl(867) < (ulong)qfmtyq.kpksvl(8))
                    seed ^= (ulong)qfmtyq.kpksvl(868);
                var hash = (seed % (ulong)qfmtyq.kpksvl(869)).ToString(qfmtyp.kpksvi(98658)).GetHashCode();
                // The concatenation is counted as characters, so the suffix's length shifts the
                // cut-off.
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(98656)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(98667), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage7.Validate(seed, licenseKey, context, out message);
        }
    }
}
