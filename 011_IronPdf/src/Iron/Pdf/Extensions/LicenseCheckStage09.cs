/*
 * One of the chained seed tests. It reduces and may XOR the seed, formats a remainder, and checks
 * the joined length; a short result ends the check, else LicenseCheckStage10 continues.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage09 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            // As in every stage, the cast through long sign-extends a negative lookup into a very
            // large unsigned modulus.
            seed %= (ulong)(long)xyqoir.lriucv(871);
            if ((decimal)seed < new decimal(xyqoir.lriucv(151))) {
                if (seed % (ulong)(long)xyqoir.lriucv(260) < (ulong)(long)xyqoir.lriucv(73)) seed ^= (ulong)xyqoir.lriucv(872);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(873)).ToString(xyqoiq.lriucs(135865));
                if (string.Concat(digits, xyqoiq.lriucs(135695)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // Hands on the seed as changed here, together with the untouched key and context.
            return LicenseCheckStage10.Run(seed, licenseKey, context);
        }
    }
}
