/*
 * Seed check stage. It applies modulo reduction and an optional XOR, then tests the length of a
 * joined string; the method either returns on a short string or proceeds to LicenseCheckStage18.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage17 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            seed %= (ulong)(long)xyqoir.lriucv(895);
            if ((decimal)seed < new decimal(xyqoir.lriucv(129))) {
                if (seed % (ulong)(long)xyqoir.lriucv(387) < (ulong)(long)xyqoir.lriucv(182)) seed ^= (ulong)xyqoir.lriucv(896);
                // Formats the remainder with a looked-up format string, so both the value and the
                // format decide the length.
                string digits = (seed % (ulong)(long)xyqoir.lriucv(897)).ToString(xyqoiq.lriucs(135300));
                if (string.Concat(digits, xyqoiq.lriucs(135342)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // The next stage receives this stage's reduced seed, not the original input.
            return LicenseCheckStage18.Run(seed, licenseKey, context);
        }
    }
}
