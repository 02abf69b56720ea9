/*
 * Validates a license key for a product by starting the check relay chain with a fixed seed from
 * the table.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    
    internal static class LicenseKeyValidator
    {
        public static bool Validate(string licenseKey, muqete product)
        {
            try
            {
                ulong seed = (ulong)muqfgv.ijbjds(844);
                return LicenseCheckRelay1.Check(seed, licenseKey, product);
            }
            catch (Exception  error)
            {
                // Any failure in the chain becomes a LicensingException carrying the trimmed
                // message, or an empty string if the message is null.
                throw new IronSoftware.Exceptions.LicensingException(product, (error.Message ?? "").Trim());
            }
        }
    }
}
