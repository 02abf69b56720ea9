/*
 * Verification stage. It narrows the seed by a remainder, applies an optional XOR, and hashes a
 * formatted value; a short combined string sets message and returns early, otherwise control
 * passes to LicenseVerifyStage06.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseVerifyStage05 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context, out string message) {
            // Division by a zero lookup throws DivideByZeroException, which LicenseVerifier.Verify
            // turns into a LicensingException.
            seed %= (ulong)(long)xyqoir.lriucv(919);
            if (seed < (ulong)(long)xyqoir.lriucv(920)) {
                if (seed % (ulong)(long)xyqoir.lriucv(391) < (ulong)(long)xyqoir.lriucv(4)) seed ^= (ulong)xyqoir.lriucv(921);
                // string.GetHashCode is not stable across processes on .NET Core, so this length
                // test may not give the same result on every run.
                int hash = (seed % (ulong)(long)xyqoir.lriucv(336)).ToString(xyqoiq.lriucs(138627)).GetHashCode();
                if (string.Concat(hash.ToString(), xyqoiq.lriucs(138643)).ToArray().Count() < xyqoir.lriucv(5)) {
                    message = string.Format(xyqoiq.lriucs(138650), seed);
                    message.Substring(xyqoir.lriucv(1), message.Length - xyqoir.lriucv(0));
                    return xyqoir.lriucv(1) != 0;
                }
            }
            // Downstream stages see only the seed computed here.
            return LicenseVerifyStage06.Run(seed, licenseKey, context, out message);
        }
    }
}
