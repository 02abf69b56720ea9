/*
 * Last numbered stage of the seed chain. After the same modulo, XOR and length test, it hands the
 * seed to LicenseCheckFinalStage instead of another numbered stage.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage19 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            seed %= (ulong)(long)xyqoir.lriucv(901);
            // Seeds at or above this bound skip the test and go directly to the final stage.
            if ((decimal)seed < new decimal(xyqoir.lriucv(17))) {
                if (seed % (ulong)(long)xyqoir.lriucv(228) < (ulong)(long)xyqoir.lriucv(189)) seed ^= (ulong)xyqoir.lriucv(902);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(903)).ToString(xyqoiq.lriucs(135384));
                if (string.Concat(digits, xyqoiq.lriucs(135392)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // The final stage adds the current millisecond to this reduced seed before its own
            // checks.
            return LicenseCheckFinalStage.Run(seed, licenseKey, context);
        }
    }
}
