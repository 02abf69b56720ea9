/*
 * Entry point for the LicenseVerifyStage chain. It starts the chain from a fixed looked-up seed
 * and turns any exception thrown along it into a LicensingException that carries the context and
 * message text.
 */
using IronSoftware.Exceptions;
using System;

namespace Iron.Pdf.Extensions {
    internal static class LicenseVerifier {
        public static bool Verify(string licenseKey, xyqnxb context, out string message) {
            // Clearing message first means the catch block reads a defined value even if a stage
            // throws before assigning it.
            message = "";
            try {
                ulong seed = (ulong)xyqoir.lriucv(904);
                return LicenseVerifyStage01.Run(seed, licenseKey, context, out message);
            } catch (Exception ex) {
                // Trim strips leading and trailing white space from the joined text, for example
                // when message is still empty.
                throw new LicensingException(context, (message + xyqoiq.lriucs(135222) + ex.Message).Trim());
            }
        }
    }
}
