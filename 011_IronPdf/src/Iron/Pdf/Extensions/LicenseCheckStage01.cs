/*
 * One link in a chain of seed tests. The seed is reduced by a modulus and may be XOR-ed; then the
 * character count of a formatted string either ends the chain early or sends the reduced seed on
 * to LicenseCheckStage02.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage01 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            // Casting through long before ulong sign-extends, so a negative lookup would become a
            // huge modulus. A zero modulus throws DivideByZeroException.
            seed %= (ulong)(long)xyqoir.lriucv(847);
            if ((decimal)seed < new decimal(xyqoir.lriucv(131))) {
                if (seed % (ulong)(long)xyqoir.lriucv(173) < (ulong)(long)xyqoir.lriucv(299)) seed ^= (ulong)xyqoir.lriucv(848);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(849)).ToString(xyqoiq.lriucs(136241));
                if (string.Concat(digits, xyqoiq.lriucs(136243)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // Passes on the reduced, possibly XOR-ed seed rather than the caller's value, so each
            // later modulo depends on the ones before it.
            return LicenseCheckStage02.Run(seed, licenseKey, context);
        }
    }
}
