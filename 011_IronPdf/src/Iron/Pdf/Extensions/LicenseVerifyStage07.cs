/*
 * Link in the verification chain. It reduces and maybe XORs the seed, hashes the formatted
 * remainder, and checks the joined length; a short string sets message and exits early, else
 * LicenseVerifyStage08 continues.
 */
using System.Linq;

namespace Iron.Pdf.Extensions {
    internal static class LicenseVerifyStage07 {
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context, out string message) {
            // The cast through long sign-extends, so a negative lookup would act as a modulus near
            // ulong.MaxValue and leave the seed almost unchanged.
            seed %= (ulong)(long)xyqoir.lriucv(927);
            if (seed < (ulong)(long)xyqoir.lriucv(928)) {
                if (seed % (ulong)(long)xyqoir.lriucv(929) < (ulong)(long)xyqoir.lriucv(4)) seed ^= (ulong)xyqoir.lriucv(930);
                // The hash can differ between processes, so this branch may not be reproducible
                // from run to run.
                int hash = (seed % (ulong)(long)xyqoir.lriucv(931)).ToString(xyqoiq.lriucs(138750)).GetHashCode();
                if (string.Concat(hash.ToString(), xyqoiq.lriucs(138521)).ToArray().Count() < xyqoir.lriucv(5)) {
                    message = string.Format(xyqoiq.lriucs(138527), seed);
                    message.Substring(xyqoir.lriucv(1), message.Length - xyqoir.lriucv(0));
                    return xyqoir.lriucv(1) != 0;
                }
            }
            // Reordering stages would change every remainder computed after this point.
            return LicenseVerifyStage08.Run(seed, licenseKey, context, out message);
        }
    }
}
