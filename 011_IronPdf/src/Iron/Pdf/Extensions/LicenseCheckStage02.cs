/*
 * Same test as the other stages with its own lookup indices. The seed is reduced and maybe XOR-ed;
 * a short formatted string returns early, otherwise the result goes to LicenseCheckStage03.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage02 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            seed %= (ulong)(long)xyqoir.lriucv(850);
            // The cast to decimal is exact for every ulong, so this is a plain numeric comparison.
            if ((decimal)seed < new decimal(xyqoir.lriucv(46))) {
                if (seed % (ulong)(long)xyqoir.lriucv(64) < (ulong)(long)xyqoir.lriucv(106)) seed ^= (ulong)xyqoir.lriucv(851);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(852)).ToString(xyqoiq.lriucs(136278));
                if (string.Concat(digits, xyqoiq.lriucs(136081)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // Stage order matters, because this stage's remainder becomes the next stage's
            // dividend.
            return LicenseCheckStage03.Run(seed, licenseKey, context);
        }
    }
}
