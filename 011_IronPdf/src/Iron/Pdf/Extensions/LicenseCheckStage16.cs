/*
 * Link in the chain of seed tests. A remainder is taken, an XOR may follow, and a formatted
 * string's length is checked; a short string returns early, else LicenseCheckStage17 is called.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage16 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            // A negative lookup sign-extends through the long cast into a very large ulong
            // modulus.
            seed %= (ulong)(long)xyqoir.lriucv(892);
            if ((decimal)seed < new decimal(xyqoir.lriucv(51))) {
                if (seed % (ulong)(long)xyqoir.lriucv(208) < (ulong)(long)xyqoir.lriucv(153)) seed ^= (ulong)xyqoir.lriucv(893);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(894)).ToString(xyqoiq.lriucs(135473));
                if (string.Concat(digits, xyqoiq.lriucs(135537)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // Forwards the mutated seed along with the unchanged key and context.
            return LicenseCheckStage17.Run(seed, licenseKey, context);
        }
    }
}
