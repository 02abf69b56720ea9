/*
 * Runs the reduce, XOR and hash-length test with its own constants. It ends with a formatted
 * message when the string is short, otherwise it hands off to LicenseCheckStage10.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage9
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(879);
            if (seed < (ulong)qfmtyq.kpksvl(880))
            {
                if (seed % (ulong)qfmtyq.kpksvl(881) < (ulong)qfmtyq.kpksvl(5))
                    seed ^= (ulong)qfmtyq.kpksvl(882);
                var hash = (seed % (ulong)qfmtyq.kpksvl(320)).ToString(qfmtyp.kpksvi(98566)).GetHashCode();
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(98574)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(98587), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            // Without an early return, both the result and the message come from the rest of the
            // chain.
            return LicenseCheckStage10.Validate(seed, licenseKey, context, out message);
        }
    }
}
