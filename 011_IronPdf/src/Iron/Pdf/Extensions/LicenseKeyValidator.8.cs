/*
 * Entry point for key validation. It starts the validate chain from a fixed seed and returns the
 * chain's result. Any exception from the chain is turned into a LicensingException carrying the
 * trimmed message, or an empty one if the message is null.
 */
using System;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyValidator {
        public static bool Validate(string licenseKey, vmgeaj licenseContext) {
            try {
                ulong seed = (ulong)vmgely.dkqlko(1201);
                return LicenseValidateStep01.Validate(seed, licenseKey, licenseContext);
            } catch (System.Exception ex) {
                throw new IronSoftware.Exceptions.LicensingException(licenseContext, (ex.Message ?? "").Trim());
            }
        }
    }
}
