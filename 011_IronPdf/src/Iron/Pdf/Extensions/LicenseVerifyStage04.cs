/*
 * One link in the verification chain. The seed is reduced and possibly XOR-ed, and a hash of its
 * formatted remainder is measured; a short hash string sets message and returns, else
 * LicenseVerifyStage05 runs.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseVerifyStage04 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context, out string message) {
            seed %= (ulong)(long)xyqoir.lriucv(914);
            // Seeds at or above this bound skip the hash test and move straight on.
            if (seed < (ulong)(long)xyqoir.lriucv(915)) {
                if (seed % (ulong)(long)xyqoir.lriucv(916) < (ulong)(long)xyqoir.lriucv(19)) seed ^= (ulong)xyqoir.lriucv(917);
                int hash = (seed % (ulong)(long)xyqoir.lriucv(918)).ToString(xyqoiq.lriucs(138976)).GetHashCode();
                // Concat adds the second string's length to the hash text's, so the threshold
                // applies to the combined count.
                if (string.Concat(hash.ToString(), xyqoiq.lriucs(138994)).ToArray().Count() < xyqoir.lriucv(5)) {
                    // The seed goes into the format template after any XOR, so the message
                    // reflects the mutated value.
                    message = string.Format(xyqoiq.lriucs(139001), seed);
                    message.Substring(xyqoir.lriucv(1), message.Length - xyqoir.lriucv(0));
                    return xyqoir.lriucv(1) != 0;
                }
            }
            // Passes the updated seed; the key, context and out message pass through unchanged.
            return LicenseVerifyStage05.Run(seed, licenseKey, context, out message);
        }
    }
}
