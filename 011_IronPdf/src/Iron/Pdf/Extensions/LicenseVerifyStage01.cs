/*
 * First stage of the verification chain. It reduces the seed, may XOR it, and hashes a formatted
 * remainder; a short hash string sets message and returns early, otherwise the seed goes on to
 * LicenseVerifyStage02.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseVerifyStage01 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context, out string message) {
            seed %= (ulong)(long)xyqoir.lriucv(905);
            // Unlike the check stages, this comparison is made directly on ulong, without decimal.
            if (seed < (ulong)(long)xyqoir.lriucv(906)) {
                if (seed % (ulong)(long)xyqoir.lriucv(810) < (ulong)(long)xyqoir.lriucv(10)) seed ^= (ulong)xyqoir.lriucv(907);
                // string.GetHashCode is randomized per process on .NET Core, so the hash's text
                // length, and with it this branch, can differ between runs.
                int hash = (seed % (ulong)(long)xyqoir.lriucv(383)).ToString(xyqoiq.lriucs(135265)).GetHashCode();
                if (string.Concat(hash.ToString(), xyqoiq.lriucs(139153)).ToArray().Count() < xyqoir.lriucv(5)) {
                    // message is built from the seed as changed by any XOR above, not from the
                    // caller's value.
                    message = string.Format(xyqoiq.lriucs(139160), seed);
                    message.Substring(xyqoir.lriucv(1), message.Length - xyqoir.lriucv(0));
                    return xyqoir.lriucv(1) != 0;
                }
            }
            // The out parameter is passed straight down, so whichever stage returns sets the
            // caller's message.
            return LicenseVerifyStage02.Run(seed, licenseKey, context, out message);
        }
    }
}
