/*
 * Starts key validation by seeding the KeyGate chain. Any exception raised anywhere in the chain
 * becomes a LicensingException for the given product.
 */
using IronSoftware.Exceptions;
using System;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyValidator
    {
        public static bool Validate(string licenseKey, mgvjxd product, out string message)
        {
            // The message is assigned before the try so the catch can read it. The gates share it
            // by out reference, so any message they wrote is kept.
            message = "";

            try
            {
                ulong seed = (ulong)mgvrit.dtpexl(840);
                return KeyGate1.Pass(seed, licenseKey, product, out message);
            }
            catch (Exception ex)
            {
                throw new LicensingException(product, (message + mgvris.dtpexi(111537) + ex.Message).Trim());
            }
        }

    }
}
