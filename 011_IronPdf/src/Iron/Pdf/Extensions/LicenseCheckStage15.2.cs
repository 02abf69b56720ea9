/*
 * Reduces the seed and may XOR it, then hashes the formatted remainder. A short hash string
 * returns with a message from the seed, and otherwise LicenseCheckStage16 takes over.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage15
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(904);
            if (seed < (ulong)qfmtyq.kpksvl(209))
            {
                if (seed % (ulong)qfmtyq.kpksvl(905) < (ulong)qfmtyq.kpksvl(2))
                    seed ^= (ulong)qfmtyq.kpksvl(894);
                var hash = (seed % (ulong)qfmtyq.kpksvl(906)).ToString(qfmtyp.kpksvi(106057)).GetHashCode();
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(106061)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(106018), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage16.Validate(seed, licenseKey, context, out message);
        }
    }
}
