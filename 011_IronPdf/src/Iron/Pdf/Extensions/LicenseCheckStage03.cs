/*
 * A chained seed test. It takes a remainder, may flip bits with XOR, and measures a formatted
 * digit string; it returns early on a short string or forwards the new seed to
 * LicenseCheckStage04.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage03 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            seed %= (ulong)(long)xyqoir.lriucv(853);
            if ((decimal)seed < new decimal(xyqoir.lriucv(178))) {
                // The XOR only runs when the secondary remainder is below its bound, so the value
                // passed on can exceed this stage's modulus.
                if (seed % (ulong)(long)xyqoir.lriucv(282) < (ulong)(long)xyqoir.lriucv(167)) seed ^= (ulong)xyqoir.lriucv(854);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(855)).ToString(xyqoiq.lriucs(136100));
                // Concat joins the two strings, so the count is the sum of both lengths.
                if (string.Concat(digits, xyqoiq.lriucs(136112)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            return LicenseCheckStage04.Run(seed, licenseKey, context);
        }
    }
}
