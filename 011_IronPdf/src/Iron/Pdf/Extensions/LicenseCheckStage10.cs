/*
 * Seed check stage. It applies a modulo step, an optional XOR and a string-length test; an early
 * return happens on a short string, otherwise the chain proceeds to LicenseCheckStage11.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckStage10 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            seed %= (ulong)(long)xyqoir.lriucv(874);
            // Only seeds below this decimal bound get the XOR and the length test; larger ones go
            // straight on.
            if ((decimal)seed < new decimal(xyqoir.lriucv(142))) {
                if (seed % (ulong)(long)xyqoir.lriucv(233) < (ulong)(long)xyqoir.lriucv(285)) seed ^= (ulong)xyqoir.lriucv(875);
                string digits = (seed % (ulong)(long)xyqoir.lriucv(876)).ToString(xyqoiq.lriucs(135757));
                if (string.Concat(digits, xyqoiq.lriucs(135761)).ToArray().Count() < xyqoir.lriucv(5)) return xyqoir.lriucv(1) != 0;
            }
            // Stage order matters: this stage's output is the next stage's dividend.
            return LicenseCheckStage11.Run(seed, licenseKey, context);
        }
    }
}
