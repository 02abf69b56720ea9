/*
 * Checks a license key for a product by seeding the LicenseCheckStep chain with a fixed value and
 * turning any exception the chain throws into a LicensingException.
 */
using IronSoftware.Exceptions;
using System;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheck
    {
        public static bool IsValid(string licenseKey, cqmmge product)
        {
            try
            {
                ulong seed = (ulong)cqmmrb.pyvfvo(1187);
                return LicenseCheckStep01.Verify(seed, licenseKey, product);
            }
            catch(Exception ex)
            {
                // A null message becomes empty text, and an exception that is already a
                // LicensingException is wrapped again.
                throw new LicensingException(product, ex.Message?.Trim() ?? "");
            }
        }
    }
}
