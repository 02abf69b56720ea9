/*
 * Starts the staged checks at LicenseCheckStageA with a fixed seed and returns whatever that chain
 * decides.
 */
#pragma warning disable

namespace IronPdf.Extensions
{
    internal static class LicenseValidator
    {
        public static bool Validate(string licenseKey, string productCode, System.Reflection.Assembly assembly, out string message)
        {
            message = "";

            try
            {
                return LicenseCheckStageA.Check((ulong) vswqqf.ymnhmm(3294), licenseKey, productCode, assembly, out message);
            }
            catch (System.Exception exception)
            {
                // Any exception is reported through LicensingException.Throw with the message
                // gathered so far and the exception text; the next throw covers a return from that
                // call.
                IronSoftware.Licenses.Exceptions.LicensingException.Throw((message + ":" + exception.Message).Trim());
                throw new System.Exception("The Package License Key has not been set properly.");
            }
        }
    }
}
