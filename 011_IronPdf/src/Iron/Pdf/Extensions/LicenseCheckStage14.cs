/*
 * Chained seed test. It reduces and maybe XORs the seed, formats a remainder, and measures the
 * joined text; a short string ends the check, otherwise LicenseCheckStage15 continues the
 * sequence.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage14 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            seed %= (ulong)(long)xyqoir.lriucv(886);
            // Converting to decimal loses nothing for a ulong, so this is an exact comparison.
            if ((decimal)seed < new decimal(xyqoir.lriucv(181))) {
                if (seed % (ulong)(long)xyqoir.lriucv(36) < (ulong)(long)xyqoir.lriucv(218)) seed ^= (ulong)xyqoir.lriucv(887);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(888)).ToString(xyqoiq.lriucs(135671));
                if (string.Concat(digits, xyqoiq.lriucs(135426)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // The seed forwarded is this stage's result; the key and context are forwarded as
            // received.
            return LicenseCheckStage15.Run(seed, licenseKey, context);
        }
    }
}
