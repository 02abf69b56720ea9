/*
 * Starts the license check chain with a seed from vmgely.dkqlko(800); any exception from the chain
 * becomes a LicensingException for the product.
 */
using System;

namespace Iron.Pdf.Extensions;

internal static class LicenseValidation
{
    public static bool Validate(string licenseKey, vmgeaj product)
    {
        try
        {
            ulong seed = (ulong)vmgely.dkqlko(800);
            return ValidationStep01.Check(seed, licenseKey, product);
        }
        catch (Exception ex)
        {
            // The ?? means a null message becomes an empty string before Trim. Only the message
            // text is carried over, not the original exception.
            throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
        }
    }
}
