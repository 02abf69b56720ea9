/*
 * Reduces and may XOR the seed, then measures the hash string of its remainder plus a suffix. A
 * short result returns with a formatted message, and a long one passes to LicenseCheckStage12.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage11
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(888);
            if (seed < (ulong)qfmtyq.kpksvl(889))
            {
                if (seed % (ulong)qfmtyq.kpksvl(301) < (ulong)qfmtyq.kpksvl(90))
                    seed ^= (ulong)qfmtyq.kpksvl(890);
                var hash = (seed % (ulong)qfmtyq.kpksvl(891)).ToString(qfmtyp.kpksvi(106189)).GetHashCode();
                // A negative hash prints with a minus sign, which counts toward the length: -12345
                // gives six characters before the suffix.
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(106197)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(106204), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage12.Validate(seed, licenseKey, context, out message);
        }
    }
}
