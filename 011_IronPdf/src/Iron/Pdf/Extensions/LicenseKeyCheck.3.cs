using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck
    {
        public static bool TryValidate(string licenseKey, qfmmmr context, out string message)
        {
            // Setting message before the try makes it definitely assigned and gives the catch a
            // value to use.
            message = "";
            try
            {
                var seed = (ulong)qfmtyq.kpksvl(847);
                return LicenseCheckStage1.Validate(seed, licenseKey, context, out message);
            }
            catch (Exception ex)
            {
                throw new IronSoftware.Exceptions.LicensingException(context,
                    (message + qfmtyp.kpksvi(98453) + ex.Message).Trim());
            }
        }
    }
}
