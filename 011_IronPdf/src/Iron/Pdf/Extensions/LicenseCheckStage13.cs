/*
 * One stage in the chain of seed checks. It does a remainder, a conditional XOR and a length
 * comparison on a joined string; the result returns early or flows on to LicenseCheckStage14.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage13 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            seed %= (ulong)(long)xyqoir.lriucv(883);
            if ((decimal)seed < new decimal(xyqoir.lriucv(31))) {
                // The bit-flip runs only when this secondary remainder is under its bound,
                // independent of the outer range check.
                if (seed % (ulong)(long)xyqoir.lriucv(177) < (ulong)(long)xyqoir.lriucv(188)) seed ^= (ulong)xyqoir.lriucv(884);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(885)).ToString(xyqoiq.lriucs(135617));
                if (string.Concat(digits, xyqoiq.lriucs(135652)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // Passes the reduced seed down, so every later remainder depends on this one.
            return LicenseCheckStage14.Run(seed, licenseKey, context);
        }
    }
}
