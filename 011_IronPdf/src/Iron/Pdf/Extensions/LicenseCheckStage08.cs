/*
 * Stage in the chained seed checks. It takes a remainder, applies an optional XOR, and compares a
 * joined string's length; a short string returns early, otherwise it defers to
 * LicenseCheckStage09.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage08 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            seed %= (ulong)(long)xyqoir.lriucv(868);
            if ((decimal)seed < new decimal(xyqoir.lriucv(191))) {
                if (seed % (ulong)(long)xyqoir.lriucv(390) < (ulong)(long)xyqoir.lriucv(131)) seed ^= (ulong)xyqoir.lriucv(869);
                // The ulong is rendered with the looked-up format string, so the digit count
                // follows both the value and that format.
                string digits = (seed % (ulong)(long)xyqoir.lriucv(870)).ToString(xyqoiq.lriucs(135829));
                if (string.Concat(digits, xyqoiq.lriucs(135847)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // Forwards the possibly XOR-ed seed; reordering stages would change every remainder
            // after this one.
            return LicenseCheckStage09.Run(seed, licenseKey, context);
        }
    }
}
