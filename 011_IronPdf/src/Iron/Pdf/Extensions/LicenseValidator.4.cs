using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidator
    {
        public static bool Validate(string licenseKey, mqeqsr product)
        {
            try
            {
                ulong seed = (ulong)(long)mqergn.iuroxk(869);
                return LicenseCheckStep01.Run(seed, licenseKey, product);
            }
            catch (Exception ex)
            {
                // A null Message falls back to a fixed text so Trim cannot throw; every failure
                // reaches the caller as a licensing exception.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? mqergm.iuroxh(131544)).Trim());
            }
        }
    }
}
