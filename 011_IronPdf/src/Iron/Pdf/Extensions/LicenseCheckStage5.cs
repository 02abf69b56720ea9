/*
 * Applies a looked-up modulus and threshold, optionally XORs the seed, and hashes its remainder.
 * It ends early with a formatted message or passes to LicenseCheckStage6.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage5
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(862);
            if (seed < (ulong)qfmtyq.kpksvl(863))
            {
                if (seed % (ulong)qfmtyq.kpksvl(359) < (ulong)qfmtyq.kpksvl(5))
                    seed ^= (ulong)qfmtyq.kpksvl(864);
                var hash = (seed % (ulong)qfmtyq.kpksvl(302)).ToString(qfmtyp.kpksvi(98736)).GetHashCode();
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(98688)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    // The message embeds the seed after any XOR from this stage.
                    message = string.Format(qfmtyp.kpksvi(98699), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage6.Validate(seed, licenseKey, context, out message);
        }
    }
}
