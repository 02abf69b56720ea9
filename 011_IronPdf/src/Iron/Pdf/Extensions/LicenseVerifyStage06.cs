/*
 * Stage in the verification sequence: a modulo step, a conditional XOR, then a length check on a
 * stringified hash. A short one yields an early return with message set; a longer one continues to
 * LicenseVerifyStage07.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseVerifyStage06 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context, out string message) {
            seed %= (ulong)(long)xyqoir.lriucv(922);
            if (seed < (ulong)(long)xyqoir.lriucv(923)) {
                // The secondary remainder uses its own divisor, so the XOR is decided
                // independently of the outer range check.
                if (seed % (ulong)(long)xyqoir.lriucv(924) < (ulong)(long)xyqoir.lriucv(19)) seed ^= (ulong)xyqoir.lriucv(925);
                // A negative hash adds a minus sign, making its text one character longer than a
                // positive hash of the same magnitude.
                int hash = (seed % (ulong)(long)xyqoir.lriucv(926)).ToString(xyqoiq.lriucs(138711)).GetHashCode();
                if (string.Concat(hash.ToString(), xyqoiq.lriucs(138715)).ToArray().Count() < xyqoir.lriucv(5)) {
                    message = string.Format(xyqoiq.lriucs(138722), seed);
                    message.Substring(xyqoir.lriucv(1), message.Length - xyqoir.lriucv(0));
                    return xyqoir.lriucv(1) != 0;
                }
            }
            // The out parameter is forwarded, so the stage that finally returns assigns the
            // caller's message.
            return LicenseVerifyStage07.Run(seed, licenseKey, context, out message);
        }
    }
}
