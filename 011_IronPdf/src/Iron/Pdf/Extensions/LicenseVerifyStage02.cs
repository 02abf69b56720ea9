/*
 * A verification stage that reduces and may XOR the seed, then tests the length of a hash rendered
 * as text. A short result sets message and returns early; anything else continues to
 * LicenseVerifyStage03 with the new seed.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseVerifyStage02 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context, out string message) {
            // The cast through long sign-extends a negative lookup into a huge modulus; a zero one
            // throws, and Verify wraps that exception.
            seed %= (ulong)(long)xyqoir.lriucv(908);
            if (seed < (ulong)(long)xyqoir.lriucv(909)) {
                if (seed % (ulong)(long)xyqoir.lriucv(285) < (ulong)(long)xyqoir.lriucv(2)) seed ^= (ulong)xyqoir.lriucv(910);
                // Hash text length ranges from one character up to eleven for int.MinValue, so the
                // sign and magnitude of the hash decide the test.
                int hash = (seed % (ulong)(long)xyqoir.lriucv(824)).ToString(xyqoiq.lriucs(139257)).GetHashCode();
                if (string.Concat(hash.ToString(), xyqoiq.lriucs(139043)).ToArray().Count() < xyqoir.lriucv(5)) {
                    message = string.Format(xyqoiq.lriucs(139050), seed);
                    message.Substring(xyqoir.lriucv(1), message.Length - xyqoir.lriucv(0));
                    return xyqoir.lriucv(1) != 0;
                }
            }
            // The reduced seed and the same out variable flow on down the chain.
            return LicenseVerifyStage03.Run(seed, licenseKey, context, out message);
        }
    }
}
