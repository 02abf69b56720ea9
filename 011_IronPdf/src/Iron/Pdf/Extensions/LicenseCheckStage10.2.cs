/*
 * With its own modulus, threshold and XOR value, this stage hashes the formatted remainder. It
 * returns early with a seed-based message when the hash string is short, else it delegates to
 * LicenseCheckStage11.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage10
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(883);
            if (seed < (ulong)qfmtyq.kpksvl(884))
            {
                if (seed % (ulong)qfmtyq.kpksvl(885) < (ulong)qfmtyq.kpksvl(2))
                    seed ^= (ulong)qfmtyq.kpksvl(886);
                // The hash comes from the string form of the remainder, not from the number
                // itself.
                var hash = (seed % (ulong)qfmtyq.kpksvl(887)).ToString(qfmtyp.kpksvi(106216)).GetHashCode();
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(106224)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(106237), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage11.Validate(seed, licenseKey, context, out message);
        }
    }
}
