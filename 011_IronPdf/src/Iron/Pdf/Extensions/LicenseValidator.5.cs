/*
 * Starts license validation for a key and product. It seeds the LicenseValidationStep chain with a
 * fixed constant and turns any exception from that chain into a LicensingException for the
 * product.
 */
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidator
    {
        public static bool TryValidate(string licenseKey, mhdavw product, out string message)
        {
            // Assigned before the try so the catch block can read it. Out arguments are passed by
            // reference, so any text a step wrote before throwing is kept.
            message = "";

            try
            {
                ulong seed = (ulong)mhdbjq.otxvib(904);
                return LicenseValidationStep1.Run(seed, licenseKey, product, out message);
            }
            catch (Exception ex)
            {
                // Trim removes outer whitespace, such as the whitespace left when message is still
                // empty.
                throw new LicensingException(product, (message + mhdbjp.otxvhy(175956) + ex.Message).Trim());
            }
        }
    }
}
