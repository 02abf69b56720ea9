/*
 * Entry point that starts a boolean seed sequence at dapcip.raxcfy and turns any exception into a
 * LicensingException for the product, carrying the trimmed message or an empty one when the
 * message is null.
 */
using System;

namespace Iron.Pdf.Extensions {
    internal static class dapcio {
        public static bool novljr(String licenseKey, dapcaj product) {
            try {
                UInt64 seed = (UInt64)dapcmb.gkonds(1241);
                return dapcip.raxcfy(seed, licenseKey, product);
            } catch(Exception e) {
                throw new IronSoftware.Exceptions.LicensingException(product, (e.Message??"").Trim());
            }
        }
    }
}
