#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace ObviLia.Proto {
  public static partial class IronPdfService
  {
    /// <summary>
    /// Each AddMethod call tests serviceImpl for null on its own. With null, the descriptor is
    /// registered with a null handler, so a binder that only needs the method list and message
    /// types can be fed without any implementation. With an instance, the method group conversion
    /// binds each delegate to that object, and that conversion would throw if it ran on a null
    /// reference. Each delegate's generic arguments must match its descriptor's request and
    /// response types, or the generic AddMethod overload cannot be resolved and the code does not
    /// build.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public static void BindService(grpc::ServiceBinderBase serviceBinder, IronPdfService.IronPdfServiceBase serviceImpl)
    {
      // Handshake is a plain unary call, one HandshakeRequest in and one HandshakeResponse out.
      serviceBinder.AddMethod(__Method_Handshake, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.HandshakeRequest, global::ObviLia.Proto.HandshakeResponse>(serviceImpl.Handshake));
      // A client streaming handler: the implementation reads a sequence of
      // RenderPdfDocumentFromStringSnippetRequestStream messages and replies once with a
      // PdfDocumentResult. This lets a large input arrive in several messages instead of one.
      serviceBinder.AddMethod(__Method_Render_FromStringSnippet, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::ObviLia.Proto.RenderPdfDocumentFromStringSnippetRequestStream, global::ObviLia.Proto.PdfDocumentResult>(serviceImpl.Render_FromStringSnippet));
      // The HTML file and URI renders take a single request message each, so they are bound as
      // unary handlers.
      serviceBinder.AddMethod(__Method_Render_FromHtmlFile, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.RenderPdfDocumentFromHtmlFileRequest, global::ObviLia.Proto.PdfDocumentResult>(serviceImpl.Render_FromHtmlFile));
      serviceBinder.AddMethod(__Method_Render_FromUri, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.RenderPdfDocumentFromUriRequest, global::ObviLia.Proto.PdfDocumentResult>(serviceImpl.Render_FromUri));
      // RTF and zip input use the same client streaming shape as the string snippet render. Each
      // of them ends in one PdfDocumentResult.
      serviceBinder.AddMethod(__Method_Render_FromRtfString, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::ObviLia.Proto.RenderPdfDocumentFromRtfStringRequestStream, global::ObviLia.Proto.PdfDocumentResult>(serviceImpl.Render_FromRtfString));
      serviceBinder.AddMethod(__Method_Render_FromZip, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::ObviLia.Proto.RenderPdfDocumentFromZipRequestStream, global::ObviLia.Proto.PdfDocumentResult>(serviceImpl.Render_FromZip));
      // The two cookie calls reply with EmptyResult, so the caller learns only whether the call
      // completed or failed.
      serviceBinder.AddMethod(__Method_Render_ClearCookies, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.ClearCookiesRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.Render_ClearCookies));
      serviceBinder.AddMethod(__Method_Render_ApplyCookies, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.ApplyCookiesRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.Render_ApplyCookies));
      // The three image-input calls stream their requests from the client. The first two return a
      // PdfDocumentResult, while DrawBitmap returns only EmptyResult.
      serviceBinder.AddMethod(__Method_PdfDocument_Image_ImageToPdf, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::ObviLia.Proto.ImageToPdfRequestStream, global::ObviLia.Proto.PdfDocumentResult>(serviceImpl.PdfDocument_Image_ImageToPdf));
      serviceBinder.AddMethod(__Method_PdfDocument_Image_ImageFilesToPdf, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::ObviLia.Proto.ImageFilesToPdfRequestStream, global::ObviLia.Proto.PdfDocumentResult>(serviceImpl.PdfDocument_Image_ImageFilesToPdf));
      serviceBinder.AddMethod(__Method_PdfDocument_Image_DrawBitmap, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::ObviLia.Proto.DrawBitmapRequestStream, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Image_DrawBitmap));
      // Image extraction and rasterising flip the direction of streaming: one request comes in and
      // the handler writes any number of ImagesResultStream messages back.
      serviceBinder.AddMethod(__Method_PdfDocument_Image_ExtractAllRawImages, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::ObviLia.Proto.ExtractAllRawImagesRequest, global::ObviLia.Proto.ImagesResultStream>(serviceImpl.PdfDocument_Image_ExtractAllRawImages));
      serviceBinder.AddMethod(__Method_PdfDocument_Image_PdfToImages, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::ObviLia.Proto.PdfToImagesRequest, global::ObviLia.Proto.ImagesResultStream>(serviceImpl.PdfDocument_Image_PdfToImages));
      // The TIFF call also streams results, but its message type is ImageResultStream (singular),
      // not ImagesResultStream.
      serviceBinder.AddMethod(__Method_PdfDocument_Image_PdfToMultiPageTiffImage, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::ObviLia.Proto.PdfToMultiPageTiffImageRequest, global::ObviLia.Proto.ImageResultStream>(serviceImpl.PdfDocument_Image_PdfToMultiPageTiffImage));
      // Dispose, Copy and GetRevisionCount take the PdfDocument message itself as the request, not
      // a wrapper request type.
      serviceBinder.AddMethod(__Method_PdfDocument_Dispose, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.PdfDocument, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Dispose));
      // ConvertToPdfA is unary and returns only EmptyResult.
      serviceBinder.AddMethod(__Method_PdfDocument_ConvertToPdfA, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.ConvertToPdfARequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_ConvertToPdfA));
      // GetBinaryData sends the document's bytes back as a stream of BytesResultStream messages.
      // FromBytes at the next registration is the reverse: the client streams
      // PdfDocumentConstructorStream messages in and gets one PdfDocumentResult.
      serviceBinder.AddMethod(__Method_PdfDocument_GetBinaryData, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::ObviLia.Proto.GetBinaryDataRequest, global::ObviLia.Proto.BytesResultStream>(serviceImpl.PdfDocument_GetBinaryData));
      serviceBinder.AddMethod(__Method_PdfDocument_FromBytes, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::ObviLia.Proto.PdfDocumentConstructorStream, global::ObviLia.Proto.PdfDocumentResult>(serviceImpl.PdfDocument_FromBytes));
      // Copy and GetRevision return a PdfDocumentResult, while GetRevisionCount answers with an
      // IntResult.
      serviceBinder.AddMethod(__Method_PdfDocument_Copy, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.PdfDocument, global::ObviLia.Proto.PdfDocumentResult>(serviceImpl.PdfDocument_Copy));
      serviceBinder.AddMethod(__Method_PdfDocument_GetRevisionCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.PdfDocument, global::ObviLia.Proto.IntResult>(serviceImpl.PdfDocument_GetRevisionCount));
      serviceBinder.AddMethod(__Method_PdfDocument_GetRevision, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.GetRevisionRequest, global::ObviLia.Proto.PdfDocumentResult>(serviceImpl.PdfDocument_GetRevision));
      // Every page operation here is unary. RemovePages, InsertPdf, SetPagesRotation and
      // ResizePage return EmptyResult. Merge and CopyPages return a PdfDocumentResult, and
      // GetPages returns a GetPagesResult.
      serviceBinder.AddMethod(__Method_PdfDocument_Page_RemovePages, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.RemovePagesRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Page_RemovePages));
      serviceBinder.AddMethod(__Method_PdfDocument_Page_Merge, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.PdfDocumentMergeRequest, global::ObviLia.Proto.PdfDocumentResult>(serviceImpl.PdfDocument_Page_Merge));
      serviceBinder.AddMethod(__Method_PdfDocument_Page_InsertPdf, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.PdfDocumentInsertRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Page_InsertPdf));
      serviceBinder.AddMethod(__Method_PdfDocument_Page_GetPages, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.GetPagesRequest, global::ObviLia.Proto.GetPagesResult>(serviceImpl.PdfDocument_Page_GetPages));
      serviceBinder.AddMethod(__Method_PdfDocument_Page_CopyPages, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.CopyPagesRequest, global::ObviLia.Proto.PdfDocumentResult>(serviceImpl.PdfDocument_Page_CopyPages));
      serviceBinder.AddMethod(__Method_PdfDocument_Page_SetPagesRotation, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.SetPagesRotationRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Page_SetPagesRotation));
      serviceBinder.AddMethod(__Method_PdfDocument_Page_ResizePage, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.ResizePageRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Page_ResizePage));
      // Of the four metadata calls, GetMetadata returns a MetadataFieldResult and GetMetadataKeys
      // returns a ListStringResult. SetMetadata and RemoveMetadata return EmptyResult.
      serviceBinder.AddMethod(__Method_PdfDocument_Metadata_GetMetadata, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.GetMetadataRequest, global::ObviLia.Proto.MetadataFieldResult>(serviceImpl.PdfDocument_Metadata_GetMetadata));
      serviceBinder.AddMethod(__Method_PdfDocument_Metadata_SetMetadata, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.SetMetadataRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Metadata_SetMetadata));
      serviceBinder.AddMethod(__Method_PdfDocument_Metadata_RemoveMetadata, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.RemoveMetadataRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Metadata_RemoveMetadata));
      serviceBinder.AddMethod(__Method_PdfDocument_Metadata_GetMetadataKeys, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.GetMetadataKeysRequest, global::ObviLia.Proto.ListStringResult>(serviceImpl.PdfDocument_Metadata_GetMetadataKeys));
      // The annotation handler names are bound exactly as declared on the base class, including
      // the trailing Request in the count method's name. Renaming one side alone breaks the
      // delegate conversion.
      serviceBinder.AddMethod(__Method_PdfDocument_Annotation_AddTextAnnotation, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.AddTextAnnotationRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Annotation_AddTextAnnotation));
      serviceBinder.AddMethod(__Method_PdfDocument_Annotation_GetAnnotationCountRequest, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.GetAnnotationCountRequest, global::ObviLia.Proto.IntResult>(serviceImpl.PdfDocument_Annotation_GetAnnotationCountRequest));
      // The bookmark calls are all unary, and InsertBookmark is the only one returning
      // EmptyResult.
      serviceBinder.AddMethod(__Method_PdfDocument_Bookmark_GetBookmarks, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.GetBookmarksRequest, global::ObviLia.Proto.GetBookmarksResult>(serviceImpl.PdfDocument_Bookmark_GetBookmarks));
      serviceBinder.AddMethod(__Method_PdfDocument_Bookmark_InsertBookmark, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.InsertBookmarkRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Bookmark_InsertBookmark));
      serviceBinder.AddMethod(__Method_PdfDocument_Bookmark_GetBookmarksDescriptor, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.GetBookmarksDescriptorRequest, global::ObviLia.Proto.GetBookmarksDescriptorResult>(serviceImpl.PdfDocument_Bookmark_GetBookmarksDescriptor));
      // ApplyStamp takes a stream of ApplyStampRequestStream messages and replies with
      // EmptyResult.
      serviceBinder.AddMethod(__Method_PdfDocument_Stamp_ApplyStamp, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::ObviLia.Proto.ApplyStampRequestStream, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Stamp_ApplyStamp));
      // Form calls are unary. Only GetForm returns data, as a GetFormResult, while rename, value,
      // font, flatten and read-only updates return EmptyResult. The value and font request types
      // are spelled SetFromField and are bound under those names.
      serviceBinder.AddMethod(__Method_PdfDocument_Form_GetForm, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.GetFormRequest, global::ObviLia.Proto.GetFormResult>(serviceImpl.PdfDocument_Form_GetForm));
      serviceBinder.AddMethod(__Method_PdfDocument_Form_RenameField, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.RenameFieldRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Form_RenameField));
      serviceBinder.AddMethod(__Method_PdfDocument_Form_SetFieldValue, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.SetFromFieldValueRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Form_SetFieldValue));
      serviceBinder.AddMethod(__Method_PdfDocument_Form_SetFieldFont, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.SetFromFieldFontRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Form_SetFieldFont));
      serviceBinder.AddMethod(__Method_PdfDocument_Form_FlattenForm, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.FlattenFormRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Form_FlattenForm));
      serviceBinder.AddMethod(__Method_PdfDocument_Form_SetFormFieldIsReadOnly, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.SetFormFieldIsReadOnlyRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Form_SetFormFieldIsReadOnly));
      // The attachment calls mix all three shapes. Listing is unary. Reading data streams results
      // back as GetPdfAttachmentDataResultStream. Adding and setting data stream requests in.
      serviceBinder.AddMethod(__Method_PdfDocument_Attachment_GetPdfAttachmentCollection, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.GetPdfAttachmentCollectionRequest, global::ObviLia.Proto.GetPdfAttachmentCollectionResult>(serviceImpl.PdfDocument_Attachment_GetPdfAttachmentCollection));
      serviceBinder.AddMethod(__Method_PdfDocument_Attachment_GetPdfAttachmentData, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::ObviLia.Proto.GetPdfAttachmentDataRequest, global::ObviLia.Proto.GetPdfAttachmentDataResultStream>(serviceImpl.PdfDocument_Attachment_GetPdfAttachmentData));
      serviceBinder.AddMethod(__Method_PdfDocument_Attachment_AddPdfAttachment, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::ObviLia.Proto.AddPdfAttachmentRequestStream, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Attachment_AddPdfAttachment));
      // RemovePdfAttachment is a single unary request with an EmptyResult reply.
      serviceBinder.AddMethod(__Method_PdfDocument_Attachment_RemovePdfAttachment, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.RemovePdfAttachmentRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Attachment_RemovePdfAttachment));
      serviceBinder.AddMethod(__Method_PdfDocument_Attachment_SetPdfAttachmentData, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::ObviLia.Proto.SetPdfAttachmentDataRequestStream, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Attachment_SetPdfAttachmentData));
      // AddBackgroundForeground is unary with an EmptyResult reply.
      serviceBinder.AddMethod(__Method_PdfDocument_BackgroundForeground_AddBackgroundForeground, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.AddBackgroundForegroundRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_BackgroundForeground_AddBackgroundForeground));
      // Sign is the only signature call fed by a client stream. The verification calls reply with
      // a GetVerifySignatureResult or a BooleanResult, and RemoveSignatures returns EmptyResult.
      serviceBinder.AddMethod(__Method_PdfDocument_Signature_Sign, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::ObviLia.Proto.SignRequestStream, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Signature_Sign));
      serviceBinder.AddMethod(__Method_PdfDocument_Signature_GetVerifiedSignature, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.GetVerifiedSignatureRequest, global::ObviLia.Proto.GetVerifySignatureResult>(serviceImpl.PdfDocument_Signature_GetVerifiedSignature));
      serviceBinder.AddMethod(__Method_PdfDocument_Signature_VerifiedSignatures, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.VerifyPdfSignaturesRequest, global::ObviLia.Proto.BooleanResult>(serviceImpl.PdfDocument_Signature_VerifiedSignatures));
      serviceBinder.AddMethod(__Method_PdfDocument_Signature_RemoveSignatures, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.RemoveSignaturesRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Signature_RemoveSignatures));
      // ExtractAllText returns its text in a single StringResult rather than a stream.
      serviceBinder.AddMethod(__Method_PdfDocument_Text_ExtractAllText, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.ExtractAllTextRequest, global::ObviLia.Proto.StringResult>(serviceImpl.PdfDocument_Text_ExtractAllText));
      // ReplaceText is unary with an EmptyResult reply.
      serviceBinder.AddMethod(__Method_PdfDocument_Text_ReplaceText, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.ReplaceTextRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Text_ReplaceText));
      // Of the security calls, only GetPdfSecuritySettings returns data, as a
      // GetPdfSecuritySettingsResult.
      serviceBinder.AddMethod(__Method_PdfDocument_Security_RemovePasswordsAndEncryption, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.RemovePasswordsAndEncryptionRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Security_RemovePasswordsAndEncryption));
      serviceBinder.AddMethod(__Method_PdfDocument_Security_SetPdfSecuritySettings, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.SetPdfSecuritySettingsRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Security_SetPdfSecuritySettings));
      serviceBinder.AddMethod(__Method_PdfDocument_Security_GetPdfSecuritySettings, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.GetPdfSecuritySettingsRequest, global::ObviLia.Proto.GetPdfSecuritySettingsResult>(serviceImpl.PdfDocument_Security_GetPdfSecuritySettings));
      // The text header and footer call is unary, while the HTML variant streams
      // AddHtmlHeaderFooterRequestStream messages in. Both return EmptyResult.
      serviceBinder.AddMethod(__Method_PdfDocument_HeaderFooter_AddTextHeaderFooter, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.AddTextHeaderFooterRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_HeaderFooter_AddTextHeaderFooter));
      serviceBinder.AddMethod(__Method_PdfDocument_HeaderFooter_AddHtmlHeaderFooter, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::ObviLia.Proto.AddHtmlHeaderFooterRequestStream, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_HeaderFooter_AddHtmlHeaderFooter));
      // CompressImages is unary with an EmptyResult reply.
      serviceBinder.AddMethod(__Method_PdfDocument_Compress_CompressImages, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.CompressImagesRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Compress_CompressImages));
      // IsValidLicense and IsLicensed both answer with a BooleanResult, and SetLicenseKey returns
      // EmptyResult.
      serviceBinder.AddMethod(__Method_PdfDocument_License_IsValidLicense, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.IsValidLicenseRequest, global::ObviLia.Proto.BooleanResult>(serviceImpl.PdfDocument_License_IsValidLicense));
      serviceBinder.AddMethod(__Method_PdfDocument_License_IsLicensed, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.IsLicensedRequest, global::ObviLia.Proto.BooleanResult>(serviceImpl.PdfDocument_License_IsLicensed));
      serviceBinder.AddMethod(__Method_PdfDocument_License_SetLicenseKey, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.SetLicenseKeyRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_License_SetLicenseKey));
      // SetIsDebug is the last registration. A new RPC needs its own AddMethod line in this
      // method, or the binder never learns of it.
      serviceBinder.AddMethod(__Method_PdfDocument_Logger_SetIsDebug, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ObviLia.Proto.SetIsDebugRequest, global::ObviLia.Proto.EmptyResult>(serviceImpl.PdfDocument_Logger_SetIsDebug));
    }

  }
}
#endregion
