/*
 * Starts the LicenseStep chain with a seed from umbcrm.tpghvx(418). Any exception thrown along the
 * chain becomes a LicensingException for the product, which keeps whatever message was set before
 * the failure.
 */
using Iron.Pdf.Extensions;
using IronSoftware.Exceptions;
using System;
namespace Iron.Pdf.Extensions;
internal static class LicenseGate
{
    public static bool Check(string key, umbcgp product, out string message)
    {
        message = "";
        try
        {
            ulong seed = (ulong)umbcrm.tpghvx(418);
            return LicenseStep1.Run(seed, key, product, out message);
        }
        catch (Exception ex)
        {
            throw new LicensingException(product, (message + umbcrl.tpghvu(90323) + ex.Message).Trim());
        }
    }
}
