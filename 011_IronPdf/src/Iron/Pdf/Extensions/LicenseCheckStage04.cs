/*
 * A seed filter in the stage chain. Reduce, optionally XOR, then check the length of a formatted
 * string; a short one returns early, anything else hands the updated seed to LicenseCheckStage05.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage04 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            // A modulus that is negative after the int-to-long cast wraps to a value near
            // ulong.MaxValue, so the seed would pass through almost unchanged.
            seed %= (ulong)(long)xyqoir.lriucv(856);
            if ((decimal)seed < new decimal(xyqoir.lriucv(109))) {
                if (seed % (ulong)(long)xyqoir.lriucv(239) < (ulong)(long)xyqoir.lriucv(288)) seed ^= (ulong)xyqoir.lriucv(857);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(858)).ToString(xyqoiq.lriucs(136131));
                if (string.Concat(digits, xyqoiq.lriucs(136138)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // Forwards the key and context untouched; only the seed changes from stage to stage.
            return LicenseCheckStage05.Run(seed, licenseKey, context);
        }
    }
}
