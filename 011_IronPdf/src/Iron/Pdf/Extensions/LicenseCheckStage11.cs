/*
 * Link in the seed-test chain. It reduces the seed, may XOR it, then compares the length of a
 * formatted remainder joined with a second string; short returns early, else LicenseCheckStage12
 * runs.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage11 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            seed %= (ulong)(long)xyqoir.lriucv(877);
            if ((decimal)seed < new decimal(xyqoir.lriucv(41))) {
                // The XOR can raise the seed above this stage's modulus, and that larger value is
                // what moves on.
                if (seed % (ulong)(long)xyqoir.lriucv(129) < (ulong)(long)xyqoir.lriucv(321)) seed ^= (ulong)xyqoir.lriucv(878);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(879)).ToString(xyqoiq.lriucs(135780));
                if (string.Concat(digits, xyqoiq.lriucs(135569)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // Carries the updated seed forward while the key and context pass through unchanged.
            return LicenseCheckStage12.Run(seed, licenseKey, context);
        }
    }
}
