/*
 * Entry point for the second chain: it starts from a fixed seed and returns the chain's result and
 * message. Any exception becomes a LicensingException.
 */
using Iron.Pdf;
using System;

namespace Iron.Pdf.Extensions 
{
    internal static class umbcli
    {
        public static bool jmlirt(string licenseKey, umbcgp product, out string message)
        {
            message = "";
            try
            {
                // The starting seed is a fixed value, so this chain starts from the same seed on
                // every call.
                var seed = (ulong)(umbcrm.tpghvx(850));
                return umbclj.qjnhps(seed,licenseKey, product, out message);
            }
            catch(Exception ex)
            {
                // Because message is an out parameter, whatever the chain assigned before throwing
                // is kept. It is joined to the exception text and trimmed.
                throw new IronSoftware.Exceptions.LicensingException(product, (message + umbcrl.tpghvu(90138) + ex.Message).Trim());
            }
        }
    }
}
