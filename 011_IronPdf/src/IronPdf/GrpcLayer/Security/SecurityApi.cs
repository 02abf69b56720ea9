using IronPdf.GrpcLayer.Converters;
using IronPdf.GrpcLayer.Exceptions;
using ObviLia.Proto;

namespace IronPdf.GrpcLayer.Security
{
    /// <summary>
    /// Used for accessing <see cref="PdfDocument"/> static API
    /// </summary>
    internal static class SecurityApi
    {
        /// <summary>
        /// Removes any and all passwords and encryption from a <see cref="PdfDocument"/>.
        /// </summary>
        /// <param name="pdfDocumentId">Represents a .PDF Document. This is the internal state of the PdfDocument</param>
        internal static void RemovePasswordsAndEncryption(PdfDocumentId pdfDocumentId)
        {
            // Strips all passwords and encryption in one request; failure comes back as an
            // exception case and is thrown.
            var client = Access.EnsureConnection();
            var request = new RemovePasswordsAndEncryptionRequest
            {
                Document = pdfDocumentId.ToProto()
            };

            var response = client.PdfDocument_Security_RemovePasswordsAndEncryption(request);

            if (response.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw ExceptionConverter.FromProto(response.Exception);
            }
        }

        /// <summary>
        /// Sets all security settings from an instance of <see cref="PdfSecuritySettingsModel"/>
        /// </summary>
        /// <param name="pdfDocumentId">Represents a .PDF Document. This is the internal state of the PdfDocument</param>
        /// <param name="pdfSecuritySettings">The security settings of the <see cref="PdfDocument"/></param>
        /// <param name="ownerPassword">Full permissions password.</param>
        /// <param name="userPassword">Reduced permissions password.</param>
        internal static void SetPdfSecuritySettings(PdfDocumentId pdfDocumentId, PdfSecuritySettingsModel pdfSecuritySettings, string ownerPassword, string userPassword)
        {
            var client = Access.EnsureConnection();

            // The passwords are kept apart from the settings model and are copied onto the
            // converted proto just before sending.
            var securitySettings = SecurityConverter.ToProto(pdfSecuritySettings);
            securitySettings.OwnerPassword = ownerPassword;
            securitySettings.UserPassword = userPassword;

            var request = new SetPdfSecuritySettingsRequest
            {
                Document = pdfDocumentId.ToProto(),
                SecuritySettings = securitySettings
            };

            var response = client.PdfDocument_Security_SetPdfSecuritySettings(request);

            // A reported failure throws, so on return the settings have been accepted by the
            // engine.
            if (response.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw ExceptionConverter.FromProto(response.Exception);
            }
        }

        /// <summary>
        /// Gets all security settings as an instance of <see cref="PdfSecuritySettingsModel"/>
        /// </summary>
        /// <param name="pdfDocumentId">Represents a .PDF Document. This is the internal state of the PdfDocument</param>
        /// <returns>The security settings of the <see cref="PdfDocument"/></returns>
        internal static PdfSecuritySettingsModel GetPdfSecurity(PdfDocumentId pdfDocumentId)
        {
            // Reads the settings back from the engine; the conversion is given the document id as
            // well as the proto settings.
            var client = Access.EnsureConnection();

            var request = new GetPdfSecuritySettingsRequest
            {
                Document = pdfDocumentId.ToProto()
            };

            var response = client.PdfDocument_Security_GetPdfSecuritySettings(request);

            if (response.ResultOrExceptionCase == GetPdfSecuritySettingsResult.ResultOrExceptionOneofCase.Exception)
            {
                throw ExceptionConverter.FromProto(response.Exception);
            }

            return response.SecuritySettings.FromProto(pdfDocumentId);
        }
    }
}
