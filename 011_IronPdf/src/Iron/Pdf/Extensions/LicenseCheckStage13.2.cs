/*
 * Reduces the seed, may XOR it, and hashes its formatted remainder. It returns early with a
 * seed-based message on a short hash string, otherwise it continues in LicenseCheckStage14.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage13
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(896);
            if (seed < (ulong)qfmtyq.kpksvl(897))
            {
                if (seed % (ulong)qfmtyq.kpksvl(898) < (ulong)qfmtyq.kpksvl(9))
                    seed ^= (ulong)qfmtyq.kpksvl(264);
                var hash = (seed % (ulong)qfmtyq.kpksvl(288)).ToString(qfmtyp.kpksvi(106122)).GetHashCode();
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(106130)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(106133), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage14.Validate(seed, licenseKey, context, out message);
        }
    }
}
