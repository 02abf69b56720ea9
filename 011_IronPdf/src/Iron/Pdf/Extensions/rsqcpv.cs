/*
 * Entry point of the bool chain: it seeds rsqcpw.gorxhy and turns any exception into a
 * LicensingException for the product.
 */
using System;
using Iron.Pdf;
using IronSoftware.Exceptions;
using IronSoftware.Logger;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpv {
        public static bool yqgkmu(string licenseKey, rsqchq product) {
            try {
                ulong seed = (ulong)rsqcti.oykqsi(1240);
                return rsqcpw.gorxhy(seed, licenseKey, product);
            } catch (Exception ex) {
                // A null message becomes an empty string before Trim, so building the exception
                // text cannot fail on a null message.
                throw new LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
};
