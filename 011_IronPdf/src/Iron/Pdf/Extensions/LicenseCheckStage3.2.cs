/*
 * Runs this stage's reduce, XOR and hash-length test. An early return carries a message formatted
 * from the seed, and otherwise LicenseCheckStage4 continues with the updated seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage3
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(83);
            // The seed was just reduced, so a threshold not below the modulus would send every
            // seed into this branch.
            if (seed < (ulong)qfmtyq.kpksvl(854))
            {
                if (seed % (ulong)qfmtyq.kpksvl(110) < (ulong)qfmtyq.kpksvl(9))
                    seed ^= (ulong)qfmtyq.kpksvl(855);
                var hash = (seed % (ulong)qfmtyq.kpksvl(856)).ToString(qfmtyp.kpksvi(98324)).GetHashCode();
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(98333)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(98804), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage4.Validate(seed, licenseKey, context, out message);
        }
    }
}
