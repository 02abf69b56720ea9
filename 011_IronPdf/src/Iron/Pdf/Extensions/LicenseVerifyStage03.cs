/*
 * Verification stage with its own lookup indices. It takes a remainder, may flip bits, and hashes
 * formatted digits; a short hash string fills message and exits, otherwise LicenseVerifyStage04
 * receives the seed.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseVerifyStage03 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context, out string message) {
            seed %= (ulong)(long)xyqoir.lriucv(128);
            if (seed < (ulong)(long)xyqoir.lriucv(911)) {
                // The XOR runs only when the secondary remainder is under its bound, so the value
                // passed on can exceed this stage's modulus.
                if (seed % (ulong)(long)xyqoir.lriucv(35) < (ulong)(long)xyqoir.lriucv(10)) seed ^= (ulong)xyqoir.lriucv(912);
                // The hash of a string can vary between processes on runtimes that randomize
                // string hashing, so the outcome may not repeat from run to run.
                int hash = (seed % (ulong)(long)xyqoir.lriucv(913)).ToString(xyqoiq.lriucs(139066)).GetHashCode();
                if (string.Concat(hash.ToString(), xyqoiq.lriucs(139096)).ToArray().Count() < xyqoir.lriucv(5)) {
                    message = string.Format(xyqoiq.lriucs(139104), seed);
                    message.Substring(xyqoir.lriucv(1), message.Length - xyqoir.lriucv(0));
                    return xyqoir.lriucv(1) != 0;
                }
            }
            // Stage order matters: this remainder is the dividend for the next stage.
            return LicenseVerifyStage04.Run(seed, licenseKey, context, out message);
        }
    }
}
