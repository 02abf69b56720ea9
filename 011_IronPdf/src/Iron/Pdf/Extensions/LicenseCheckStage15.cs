/*
 * Stage of the sequential seed checks: modulo, optional XOR, then a length test on formatted
 * digits joined with a second string. A short result returns early, otherwise the seed goes to
 * LicenseCheckStage16.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage15 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            seed %= (ulong)(long)xyqoir.lriucv(889);
            if ((decimal)seed < new decimal(xyqoir.lriucv(181))) {
                // The inner divisor differs from the stage modulus, so the XOR is decided
                // separately from the range test.
                if (seed % (ulong)(long)xyqoir.lriucv(414) < (ulong)(long)xyqoir.lriucv(211)) seed ^= (ulong)xyqoir.lriucv(890);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(891)).ToString(xyqoiq.lriucs(135445));
                if (string.Concat(digits, xyqoiq.lriucs(135454)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // Reordering stages would change every remainder computed after this point.
            return LicenseCheckStage16.Run(seed, licenseKey, context);
        }
    }
}
