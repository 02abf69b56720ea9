/*
 * Applies this stage's modulus and threshold, optionally XORs the seed, and tests the hash
 * string's length. It ends with a formatted message when the string is short, else it calls
 * LicenseCheckStage15.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage14
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(899);
            if (seed < (ulong)qfmtyq.kpksvl(900))
            {
                if (seed % (ulong)qfmtyq.kpksvl(901) < (ulong)qfmtyq.kpksvl(4))
                    seed ^= (ulong)qfmtyq.kpksvl(902);
                var hash = (seed % (ulong)qfmtyq.kpksvl(903)).ToString(qfmtyp.kpksvi(106090)).GetHashCode();
                // The length includes the suffix and any minus sign of the hash.
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(106094)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(106097), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage15.Validate(seed, licenseKey, context, out message);
        }
    }
}
