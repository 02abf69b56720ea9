/*
 * A seed test in the chain. The seed is reduced, possibly XOR-ed, and rendered with a format
 * string; that text's length decides between an early return and a call to LicenseCheckStage08.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage07 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            seed %= (ulong)(long)xyqoir.lriucv(865);
            if ((decimal)seed < new decimal(xyqoir.lriucv(134))) {
                // The inner remainder uses a different divisor from the outer one, so the XOR
                // condition is independent of the range check.
                if (seed % (ulong)(long)xyqoir.lriucv(347) < (ulong)(long)xyqoir.lriucv(54)) seed ^= (ulong)xyqoir.lriucv(866);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(867)).ToString(xyqoiq.lriucs(136001));
                if (string.Concat(digits, xyqoiq.lriucs(135810)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // The reduced seed flows onward, so each stage narrows the input of the next.
            return LicenseCheckStage08.Run(seed, licenseKey, context);
        }
    }
}
