/*
 * Passes a license key to the connected service in a single call, and throws the exception the
 * service returns if it reports a failure.
 */
using IronPdf.GrpcLayer.Exceptions;
using IronPdf.GrpcLayer.Utils;
using ObviLia.Proto;

namespace IronPdf.GrpcLayer.License
{
    internal static class LicenseApi
    {
        internal static void SetLicenseKey(string licenseKey)
        {
            var client = Access.EnsureConnection();

            var request = new SetLicenseKeyRequest()
            {
                LicenseKey = Util.NullGuard(licenseKey)
            };

            var result = client.PdfDocument_License_SetLicenseKey(request);

            // Only the Exception case is checked; any other case counts as success.
            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();
        }
    }
}
