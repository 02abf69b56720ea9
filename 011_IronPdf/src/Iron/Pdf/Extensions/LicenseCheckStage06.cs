/*
 * Part of the stage chain: modulo reduction, a conditional XOR, then a character-count test. A
 * short string ends the check here; otherwise LicenseCheckStage07 receives the reduced seed.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage06 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            // Division by a zero lookup would throw DivideByZeroException, and nothing in this
            // method catches it.
            seed %= (ulong)(long)xyqoir.lriucv(862);
            if ((decimal)seed < new decimal(xyqoir.lriucv(46))) {
                if (seed % (ulong)(long)xyqoir.lriucv(258) < (ulong)(long)xyqoir.lriucv(47)) seed ^= (ulong)xyqoir.lriucv(863);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(864)).ToString(xyqoiq.lriucs(135968));
                if (string.Concat(digits, xyqoiq.lriucs(135982)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // Continues with the seed this stage computed, not with the value it received.
            return LicenseCheckStage07.Run(seed, licenseKey, context);
        }
    }
}
