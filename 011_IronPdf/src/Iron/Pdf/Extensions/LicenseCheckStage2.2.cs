/*
 * Reduces the seed with its own looked-up modulus, may XOR it, and hashes the formatted remainder.
 * It returns early with a seed-based message on a short hash string, else it forwards to
 * LicenseCheckStage3.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage2
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(851);
            if (seed < (ulong)qfmtyq.kpksvl(852))
            {
                // The XOR applies only when the remainder falls below a second looked-up bound.
                if (seed % (ulong)qfmtyq.kpksvl(249) < (ulong)qfmtyq.kpksvl(2))
                    seed ^= (ulong)qfmtyq.kpksvl(853);
                var hash = (seed % (ulong)qfmtyq.kpksvl(767)).ToString(qfmtyp.kpksvi(98393)).GetHashCode();
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(98345)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(98364), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage3.Validate(seed, licenseKey, context, out message);
        }
    }
}
