/*
 * Validates a license key by starting the chained stages from a fixed fetched seed. Any exception
 * the stages throw is rethrown as a LicensingException for the product, carrying the trimmed
 * message or an empty string.
 */
using System;
using IronSoftware.Exceptions;
namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck
    {
        public static bool Validate(string licenseKey, eupgtl product)
        {
            try
            {
                ulong seed = (ulong)euphgg.cgrxsg(829);
                // The boolean comes from whichever stage ends the chain first.
                return ValidateKeyStage1.Run(seed, licenseKey, product);
            }
            catch (Exception ex)
            {
                throw new LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
}
