/*
 * Sequential seed filter. The seed is taken modulo a looked-up value and possibly XOR-ed, and a
 * formatted length test follows; a short string returns right away, otherwise LicenseCheckStage13
 * gets the seed.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage12 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            // A zero modulus would raise DivideByZeroException; a negative one sign-extends to a
            // huge unsigned value.
            seed %= (ulong)(long)xyqoir.lriucv(880);
            if ((decimal)seed < new decimal(xyqoir.lriucv(165))) {
                if (seed % (ulong)(long)xyqoir.lriucv(230) < (ulong)(long)xyqoir.lriucv(113)) seed ^= (ulong)xyqoir.lriucv(881);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(882)).ToString(xyqoiq.lriucs(135588));
                if (string.Concat(digits, xyqoiq.lriucs(135590)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // Downstream stages see only the value computed here, not the original seed.
            return LicenseCheckStage13.Run(seed, licenseKey, context);
        }
    }
}
