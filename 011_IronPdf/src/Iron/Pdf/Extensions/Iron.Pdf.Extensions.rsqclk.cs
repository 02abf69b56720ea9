/*
 * Starts the check chain from a seed taken from rsqcti.oykqsi(839) and returns the chain's boolean
 * result.
 */
using System;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyValidator {
        public static bool Validate(string licenseKey, rsqchq product) {
            try {
                ulong seed = (ulong)rsqcti.oykqsi(839);
                return LicenseCheck01.Evaluate(seed, licenseKey, product);
            } catch (Exception ex) {
                // Any exception from the chain, a LicensingException included, is wrapped again
                // with the product and a trimmed message, and a fixed string stands in when
                // Message is null.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? rsqcth.oykqsf(130260)).Trim());
            }
        }
    }
}
