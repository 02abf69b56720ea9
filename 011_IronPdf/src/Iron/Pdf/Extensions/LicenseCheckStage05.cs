/*
 * One stage of the sequential seed checks. It narrows the seed by a remainder, may XOR it, and
 * tests a formatted length; the result either returns at once or continues to LicenseCheckStage06.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage05 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            seed %= (ulong)(long)xyqoir.lriucv(859);
            // Seeds at or above the decimal bound skip straight to the next stage without any XOR.
            if ((decimal)seed < new decimal(xyqoir.lriucv(172))) {
                if (seed % (ulong)(long)xyqoir.lriucv(200) < (ulong)(long)xyqoir.lriucv(114)) seed ^= (ulong)xyqoir.lriucv(860);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(861)).ToString(xyqoiq.lriucs(136157));
                if (string.Concat(digits, xyqoiq.lriucs(135950)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // The chain carries the seed as mutated here, so changing this stage shifts every
            // downstream result.
            return LicenseCheckStage06.Run(seed, licenseKey, context);
        }
    }
}
