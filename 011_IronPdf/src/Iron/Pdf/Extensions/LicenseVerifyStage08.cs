/*
 * Last numbered verification stage. After the same reduce, XOR and hash-length test, it hands the
 * seed, key, context and out message to xyqocd.mhfseu, whose result becomes the chain's answer.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseVerifyStage08 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context, out string message) {
            seed %= (ulong)(long)xyqoir.lriucv(932);
            // Seeds at or above this bound skip the hash test and go straight to the final call.
            if (seed < (ulong)(long)xyqoir.lriucv(933)) {
                if (seed % (ulong)(long)xyqoir.lriucv(702) < (ulong)(long)xyqoir.lriucv(8)) seed ^= (ulong)xyqoir.lriucv(934);
                int hash = (seed % (ulong)(long)xyqoir.lriucv(935)).ToString(xyqoiq.lriucs(138591)).GetHashCode();
                if (string.Concat(hash.ToString(), xyqoiq.lriucs(138598)).ToArray().Count() < xyqoir.lriucv(5)) {
                    // On the early path message is built from the possibly XOR-ed seed, and the
                    // method returns without reaching xyqocd.mhfseu.
                    message = string.Format(xyqoiq.lriucs(138605), seed);
                    message.Substring(xyqoir.lriucv(1), message.Length - xyqoir.lriucv(0));
                    return xyqoir.lriucv(1) != 0;
                }
            }
            // Only reached when no stage returned early. Any exception from this call propagates
            // up to LicenseVerifier.Verify.
            return xyqocd.mhfseu(seed, licenseKey, context, out message);
        }
    }
}
