/*
 * Reduces and may XOR the seed, then hashes its formatted remainder. It returns early with a
 * seed-based message on a short hash string, else it calls LicenseCheckStage9.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage8
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(875);
            if (seed < (ulong)qfmtyq.kpksvl(876))
            {
                // The XOR runs only for remainders below a small looked-up bound.
                if (seed % (ulong)qfmtyq.kpksvl(643) < (ulong)qfmtyq.kpksvl(7))
                    seed ^= (ulong)qfmtyq.kpksvl(877);
                var hash = (seed % (ulong)qfmtyq.kpksvl(878)).ToString(qfmtyp.kpksvi(98652)).GetHashCode();
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(98594)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(98607), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage9.Validate(seed, licenseKey, context, out message);
        }
    }
}
