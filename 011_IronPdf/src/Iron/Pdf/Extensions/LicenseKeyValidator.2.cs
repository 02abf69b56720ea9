/*
 * Entry point for key validation: starts the LicenseCheckStep chain with a looked-up seed and
 * converts any exception into a LicensingException carrying the product.
 */
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions;

internal static class LicenseKeyValidator
{
    public static bool Validate(string licenseKey, fsowzc product, out string message)
    {
        message = "";
        try
        {
            ulong seed = (ulong)fsoxnm.jgnkqr(948);
            return LicenseCheckStep01.Check(seed, licenseKey, product, out message);
        }
        catch (Exception ex)
        {
            // Joins any message text already written by the chain with the exception's text,
            // trimming surrounding whitespace.
            throw new LicensingException(product, (message + fsoxnl.jgnkqo(152250) + ex.Message).Trim());
        }
    }
}
