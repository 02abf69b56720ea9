using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseMessageValidator
    {
        public static bool Validate(string licenseKey, mqeqsr product, out string message)
        {
            // Assigned before the try so the catch can prefix it; as an out argument it also shows
            // any downstream write made before a throw.
            message = mqergm.iuroxh(133048);
            try
            {
                ulong seed = (ulong)(long)mqergn.iuroxk(939);
                return LicenseMessageStep1.Run(seed, licenseKey, product, out message);
            }
            catch (Exception ex)
            {
                throw new IronSoftware.Exceptions.LicensingException(product, (message + mqergm.iuroxh(133057) + ex.Message).Trim());
            }
        }
    }
}
