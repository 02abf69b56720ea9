/*
 * Performs the reduce, XOR and hash-length test with this stage's looked-up constants. An early
 * return sets the message from the seed, and otherwise LicenseCheckStage13 supplies both result
 * and message.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage12
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(892);
            if (seed < (ulong)qfmtyq.kpksvl(893))
            {
                if (seed % (ulong)qfmtyq.kpksvl(309) < (ulong)qfmtyq.kpksvl(66))
                    seed ^= (ulong)qfmtyq.kpksvl(894);
                var hash = (seed % (ulong)qfmtyq.kpksvl(895)).ToString(qfmtyp.kpksvi(106157)).GetHashCode();
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(106163)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    // message is assigned only on this early return, so on the pass-through path
                    // the out value comes from later stages.
                    message = string.Format(qfmtyp.kpksvi(106165), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            return LicenseCheckStage13.Validate(seed, licenseKey, context, out message);
        }
    }
}
