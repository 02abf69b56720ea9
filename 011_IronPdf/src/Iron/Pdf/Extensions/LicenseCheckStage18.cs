/*
 * One of the chained seed filters. It reduces the seed, may XOR it, and compares a formatted
 * length; a short string returns early, otherwise LicenseCheckStage19 takes over.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage18 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            seed %= (ulong)(long)xyqoir.lriucv(898);
            if ((decimal)seed < new decimal(xyqoir.lriucv(142))) {
                // The XOR is applied only when the secondary remainder falls below its bound.
                if (seed % (ulong)(long)xyqoir.lriucv(138) < (ulong)(long)xyqoir.lriucv(230)) seed ^= (ulong)xyqoir.lriucv(899);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(900)).ToString(xyqoiq.lriucs(135361));
                if (string.Concat(digits, xyqoiq.lriucs(135363)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // Passes along the updated seed; the key and context are unchanged.
            return LicenseCheckStage19.Run(seed, licenseKey, context);
        }
    }
}
