using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Grpc.Core;
using IronPdf.Exceptions;
using IronPdf.GrpcLayer.Converters;
using IronPdf.GrpcLayer.Exceptions;
using IronPdf.GrpcLayer.Utils;
using IronPdf.Logging;
using IronPdf.Signing;
using IronPdf.Signing.Inspection;
using ObviLia.Proto;
using Google.Protobuf.WellKnownTypes;

namespace IronPdf.GrpcLayer.Signature
{
    /// <summary>
    /// Exposes Signature.cs methods
    /// </summary>
    internal static class SignatureApi
    {
        /// <summary>
        /// Inspects digital signatures and provides helpful information for
        /// determining if the signature is authentic.
        /// </summary>
        /// <param name="pdfDocumentId">Represents a .PDF Document. This is the internal state of the PdfDocument</param>
        /// <returns>A list of <see cref="IronPdf.Signing.Inspection.VerifiedSignature"/> of the summary of the digital signature and the validity of the signature.</returns>
        internal static List<IronPdf.Signing.Inspection.VerifiedSignature> GetVerifiedSignature(PdfDocumentId pdfDocumentId)
        {
            // Asks the engine to inspect every signature and converts each proto entry into a
            // VerifiedSignature; with no signatures the list is empty.
            var client = Access.EnsureConnection();
            var request = new GetVerifiedSignatureRequest()
            {
                Document = pdfDocumentId.ToProto()
            };

            var response = client.PdfDocument_Signature_GetVerifiedSignature(request);

            if (response.ResultOrExceptionCase == GetVerifySignatureResult.ResultOrExceptionOneofCase.Exception)
            {
                throw ExceptionConverter.FromProto(response.Exception);
            }

            return response.VerifiedSignatures.VerifiedSignatures.Select(x => SignatureConverter.FromProto(x)).ToList();
        }

        /// <summary>
        /// Determines whether an authenticated signature has been validated for this document. 
        /// Ensures the PDF content has not been tampered with since it was signed and that the certificate used for the signature is valid.
        /// </summary>
        /// <param name="pdfDocumentId">Represents a .PDF Document. This is the internal state of the PdfDocument</param>
        /// <returns>True if any signatures are valid and came from trusted certificates. False if any certificates are invalid or if the PDF contents have been tampered with since it was signed. </returns>
        internal static bool VerifyPdfSignatures(PdfDocumentId pdfDocumentId)
        {
            // Returns the engine's single boolean verdict for the whole document; engine errors
            // are thrown rather than reported as false.
            var client = Access.EnsureConnection();
            var request = new VerifyPdfSignaturesRequest()
            {
                Document = pdfDocumentId.ToProto()
            };

            var result = client.PdfDocument_Signature_VerifiedSignatures(request);

            if (result.ResultOrExceptionCase == BooleanResult.ResultOrExceptionOneofCase.Exception)
            {
                throw ExceptionConverter.FromProto(result.Exception);
            }

            return result.Result;
        }

        /// <summary>
        /// Removes any and all signatures from the document. For example, to fix a document that has been tampered with and so the signature is no longer valid.
        /// </summary>
        /// <param name="pdfDocumentId">Represents a .PDF Document. This is the internal state of the PdfDocument</param>
        internal static void RemoveSignatures(PdfDocumentId pdfDocumentId)
        {
            // Removes every signature in one request; the result carries no value, so only the
            // exception case is checked.
            var client = Access.EnsureConnection();
            var request = new RemoveSignaturesRequest()
            {
                Document = pdfDocumentId.ToProto()
            };

            var response = client.PdfDocument_Signature_RemoveSignatures(request);

            if (response.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw ExceptionConverter.FromProto(response.Exception);
            }
        }

        /// <summary>
        /// Signs a PDF document with a digital signature.
        /// <br />
        /// If the document is already signed, calling this method multiple times with different signatures will cause older signatures to be invalidated.
        /// <br />
        /// If the document has been signed by invalid authority, has been altered or if the certificate used to sign it is invalid then applying a new signature with this method will allow the developer to trust the document again in that new state.
        /// </summary>
        /// <param name="pdfDocumentId">Represents a .PDF Document. This is the internal state of the PdfDocument</param>
        /// <param name="SIG">Represents a Digital Signature that is embedded into a .PDF document using <see cref="PdfDocument"/></param>
        /// <param name="permissions">Permissions should be used to restrict modifications to the document. Until changes are made, the need for a password won't be visibly apparent.</param>
        internal static void Sign(PdfDocumentId pdfDocumentId, PdfSignature SIG, PdfDocument.SignaturePermissions permissions)
        {
            // Streams Info first, then the certificate in PFX chunks, then optional signature
            // image chunks; this order must be kept.
            var client = Access.EnsureConnection();

            var info = new SignRequestStream.Types.Info
            {
                Document = pdfDocumentId.ToProto(),
            };

            // The date is converted to UTC first because Timestamp.FromDateTime rejects a DateTime
            // whose kind is not UTC.
            if (SIG.SignatureDate.HasValue)
            {
                info.SignatureDate = Timestamp.FromDateTime(SIG.SignatureDate.Value.ToUniversalTime());
            }

            // Null or whitespace-only fields are left unset rather than sent as blank strings.
            if (!string.IsNullOrWhiteSpace(SIG.SigningLocation))
                info.SigningLocation = SIG.SigningLocation;
            if (!string.IsNullOrWhiteSpace(SIG.SigningContact))
                info.SigningContact = SIG.SigningContact;
            if (!string.IsNullOrWhiteSpace(SIG.SigningReason))
                info.SigningReason = SIG.SigningReason;
            if (!string.IsNullOrWhiteSpace(SIG.Password))
                info.Password = SIG.Password;
            if (!string.IsNullOrWhiteSpace(SIG.TimeStampUrl))
                info.TimeStampUrl = SIG.TimeStampUrl;

            // Permissions are always set, even when the optional text fields are not.
            info.SignaturePermission = EnumConverter.ToProto(permissions);

            using (var call = client.PdfDocument_Signature_Sign())
            {
                call.RequestStream.WriteAsync(new SignRequestStream { Info = info }).Wait();

                // The certificate is exported as PFX protected with the same password sent in
                // Info, so the engine can open it with that password.
                var certBytes = SIG.RawCertificate.Export(X509ContentType.Pfx, SIG.Password);
                foreach (var chunk in certBytes.Chunk())
                {
                    call.RequestStream
                        .WriteAsync(new SignRequestStream { CertificateFileBytesChunk = Google.Protobuf.ByteString.CopyFrom(chunk) })
                        .Wait();
                }

                // The signature image is optional; with no image, only the certificate chunks are
                // sent.
                byte[] sigImageBytes = SIG?.SignatureImage?.Image?.GetBytes();
                if (sigImageBytes != null)
                {
                    foreach (var chunk in sigImageBytes.Chunk())
                    {
                        call.RequestStream.WriteAsync(new SignRequestStream { SignatureImageChunk = Google.Protobuf.ByteString.CopyFrom(chunk) }).Wait();
                    }
                }

                // Completing the stream tells the engine that all chunks are in; the response is
                // awaited only after that.
                call.RequestStream.CompleteAsync().Wait();
                var response = call.ResponseAsync.Result;

                if (response.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
                {
                    throw ExceptionConverter.FromProto(response.Exception);
                }
            }
        }
    }
}
