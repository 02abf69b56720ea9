#pragma warning disable 0414, 1591, 8981
#region Designer generated code

#nullable disable annotations
#nullable disable warnings
using grpc = global::Grpc.Core;

namespace Dalranor {
  internal static partial class IronPdfService
  {
    /// <summary>
    /// Makes one AddMethod call per RPC, 157 in all, one after another, and returns nothing. Each
    /// call passes a descriptor field and a handler delegate whose generic arguments repeat that
    /// descriptor's request and response message types, so the delegate type picks the AddMethod
    /// overload. When serviceImpl is null, every handler passed is null and the binder receives
    /// only the descriptors. With an instance, every delegate is bound to that same object, so all
    /// calls share whatever state it holds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public static void BindService(grpc::ServiceBinderBase serviceBinder, global::Dalranor.IronPdfService.IronPdfServiceBase serviceImpl)
    {
      // Unary binding: the handler receives one ChromeAddHtmlHeaderFooterRequestP and a
      // ServerCallContext and completes a Task with one EmptyResultP. The conditional is evaluated
      // on each line, and serviceImpl.Chrome_HeaderFooter_AddHtmlHeaderFooter is only read when
      // serviceImpl is not null, so the null case registers a null handler instead of throwing
      // NullReferenceException.
      serviceBinder.AddMethod(__Method_Chrome_HeaderFooter_AddHtmlHeaderFooter, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.ChromeAddHtmlHeaderFooterRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Chrome_HeaderFooter_AddHtmlHeaderFooter));
      // Client-streaming binding: the handler reads ChromeImageToPdfRequestStreamP messages from
      // an IAsyncStreamReader until the caller stops sending. It then completes with a single
      // PdfDocumentResultP, so the input can be split over any number of messages while the reply
      // stays one message.
      serviceBinder.AddMethod(__Method_Chrome_Image_ImageToPdf, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.ChromeImageToPdfRequestStreamP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Chrome_Image_ImageToPdf));
      // Shares PdfDocumentResultP with the line above and with every other line that returns it,
      // so a change to that message type reaches all of those handlers at once.
      serviceBinder.AddMethod(__Method_Chrome_Image_ImageFilesToPdf, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.ChromeImageFilesToPdfRequestStreamP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Chrome_Image_ImageFilesToPdf));
      // Replies with SizeResultP rather than a document result. Like its neighbours it is
      // client-streaming, so one reply is produced per call however many
      // ChromeRenderMeasureHtmlRequestStreamP messages arrived.
      serviceBinder.AddMethod(__Method_Chrome_Render_MeasureHtml, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.ChromeRenderMeasureHtmlRequestStreamP, global::Dalranor.SizeResultP>(serviceImpl.Chrome_Render_MeasureHtml));
      // The HTML, zip-file and HTML-file renders on this line, the next line and the RtfToPdf and
      // FromHtmlFile lines below all take request streams and each return one PdfDocumentResultP.
      serviceBinder.AddMethod(__Method_Chrome_Render_FromHtml, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.ChromeRenderPdfDocumentFromHtmlRequestStreamP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Chrome_Render_FromHtml));
      serviceBinder.AddMethod(__Method_Chrome_Render_FromZipFile, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.ChromeRenderPdfDocumentFromZipFileRequestStreamP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Chrome_Render_FromZipFile));
      // Unary, unlike the streamed renders around it: the whole
      // ChromeRenderPdfDocumentFromUriRequestP arrives as one message, and one PdfDocumentResultP
      // is sent back.
      serviceBinder.AddMethod(__Method_Chrome_Render_FromUri, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.ChromeRenderPdfDocumentFromUriRequestP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Chrome_Render_FromUri));
      // ClearCookies and ApplyCookies on the next line reply with EmptyResultP. With an empty
      // result, the caller learns only that the call completed, or the status the implementation
      // ends it with.
      serviceBinder.AddMethod(__Method_Chrome_Render_ClearCookies, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.ChromeClearCookiesRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Chrome_Render_ClearCookies));
      serviceBinder.AddMethod(__Method_Chrome_Render_ApplyCookies, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.ChromeApplyCookiesRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Chrome_Render_ApplyCookies));
      serviceBinder.AddMethod(__Method_Chrome_Render_RtfToPdf, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.ChromeRenderPdfDocumentFromRtfStringRequestStreamP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Chrome_Render_RtfToPdf));
      serviceBinder.AddMethod(__Method_Chrome_Render_FromHtmlFile, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.ChromeRenderPdfDocumentFromHtmlFileRequestStreamP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Chrome_Render_FromHtmlFile));
      // Client-streaming but replying with EmptyResultP: the stamp input comes in as a sequence of
      // ChromeApplyStampRequestStreamP messages, and only completion is reported back.
      serviceBinder.AddMethod(__Method_Chrome_Stamp_ApplyStamp, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.ChromeApplyStampRequestStreamP, global::Dalranor.EmptyResultP>(serviceImpl.Chrome_Stamp_ApplyStamp));
      // Takes a client-streamed QPdfIsLinearizedRequestStreamP sequence and replies with a single
      // BooleanResultP.
      serviceBinder.AddMethod(__Method_QPdf_Linearization_IsLinearized, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.QPdfIsLinearizedRequestStreamP, global::Dalranor.BooleanResultP>(serviceImpl.QPdf_Linearization_IsLinearized));
      // Server-streaming binding: the handler gets one QPdfSaveAsLinearizedRequestP and writes any
      // number of BytesResultStreamP messages to an IServerStreamWriter. The call ends when the
      // returned Task completes, so output can be sent in chunks rather than as one message.
      serviceBinder.AddMethod(__Method_QPdf_Linearization_SaveAsLinearized, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.QPdfSaveAsLinearizedRequestP, global::Dalranor.BytesResultStreamP>(serviceImpl.QPdf_Linearization_SaveAsLinearized));
      // Duplex binding: the handler reads QPdfSaveAsLinearizedFromBytesRequestStreamP messages and
      // writes BytesResultStreamP messages on the same call, with both streams open together.
      // Compared with the line above, only the request side changes from one message to a stream;
      // the streamed reply type is the same.
      serviceBinder.AddMethod(__Method_QPdf_Linearization_SaveAsLinearizedFromBytes, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Dalranor.QPdfSaveAsLinearizedFromBytesRequestStreamP, global::Dalranor.BytesResultStreamP>(serviceImpl.QPdf_Linearization_SaveAsLinearizedFromBytes));
      // The FromId form takes one QPdfLinearizeInMemoryRequestIdP and streams bytes back. The
      // duplex form on the next line takes its input as a request stream instead. Both write
      // BytesResultStreamP.
      serviceBinder.AddMethod(__Method_QPdf_Linearization_LinearizeInMemoryFromId, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.QPdfLinearizeInMemoryRequestIdP, global::Dalranor.BytesResultStreamP>(serviceImpl.QPdf_Linearization_LinearizeInMemoryFromId));
      serviceBinder.AddMethod(__Method_QPdf_Linearization_LinearizeInMemory, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Dalranor.QPdfLinearizeInMemoryRequestStreamP, global::Dalranor.BytesResultStreamP>(serviceImpl.QPdf_Linearization_LinearizeInMemory));
      // The PDF/A-4 completion here and the PDF/UA-2 completion on the next line each take one
      // request message and stream BytesResultStreamP back, following the same server-streaming
      // shape as SaveAsLinearized.
      serviceBinder.AddMethod(__Method_QPdf_PdfA_CompleteSavingAsPdfA4, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.QPdfCompleteSavingAsPdfA4RequestP, global::Dalranor.BytesResultStreamP>(serviceImpl.QPdf_PdfA_CompleteSavingAsPdfA4));
      serviceBinder.AddMethod(__Method_QPdf_PdfUA_CompleteSavingAsPdfUA2, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.QPdfCompleteSavingAsPdfUA2RequestP, global::Dalranor.BytesResultStreamP>(serviceImpl.QPdf_PdfUA_CompleteSavingAsPdfUA2));
      // CompressAndSaveAs, CompressInMemoryFromId and CompressAndSaveAsAdvanced take one request
      // and are server-streaming. The FromBytes, InMemory and AdvancedFromBytes forms take a
      // request stream and are duplex. All six write BytesResultStreamP, so only the request side
      // differs between the paired forms.
      serviceBinder.AddMethod(__Method_QPdf_Compression_CompressAndSaveAs, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.QPdfCompressAndSaveAsRequestP, global::Dalranor.BytesResultStreamP>(serviceImpl.QPdf_Compression_CompressAndSaveAs));
      serviceBinder.AddMethod(__Method_QPdf_Compression_CompressAndSaveAsFromBytes, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Dalranor.QPdfCompressAndSaveAsFromBytesRequestStreamP, global::Dalranor.BytesResultStreamP>(serviceImpl.QPdf_Compression_CompressAndSaveAsFromBytes));
      serviceBinder.AddMethod(__Method_QPdf_Compression_CompressInMemoryFromId, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.QPdfCompressInMemoryRequestIdP, global::Dalranor.BytesResultStreamP>(serviceImpl.QPdf_Compression_CompressInMemoryFromId));
      serviceBinder.AddMethod(__Method_QPdf_Compression_CompressInMemory, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Dalranor.QPdfCompressInMemoryRequestStreamP, global::Dalranor.BytesResultStreamP>(serviceImpl.QPdf_Compression_CompressInMemory));
      serviceBinder.AddMethod(__Method_QPdf_Compression_CompressAndSaveAsAdvanced, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.QPdfCompressAndSaveAsAdvancedRequestP, global::Dalranor.BytesResultStreamP>(serviceImpl.QPdf_Compression_CompressAndSaveAsAdvanced));
      serviceBinder.AddMethod(__Method_QPdf_Compression_CompressAndSaveAsAdvancedFromBytes, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Dalranor.QPdfCompressAndSaveAsAdvancedFromBytesRequestStreamP, global::Dalranor.BytesResultStreamP>(serviceImpl.QPdf_Compression_CompressAndSaveAsAdvancedFromBytes));
      // Both JSON calls take request streams. ToJson is client-streaming and yields one
      // StringResultP, while SaveAsJson on the next line is duplex and streams BytesResultStreamP
      // back.
      serviceBinder.AddMethod(__Method_QPdf_Json_ToJson, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.QPdfToJsonRequestStreamP, global::Dalranor.StringResultP>(serviceImpl.QPdf_Json_ToJson));
      serviceBinder.AddMethod(__Method_QPdf_Json_SaveAsJson, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Dalranor.QPdfSaveAsJsonRequestStreamP, global::Dalranor.BytesResultStreamP>(serviceImpl.QPdf_Json_SaveAsJson));
      // The annotation calls are all unary. AddTextAnnotation and RemoveAnnotation reply with
      // IntResultP, while EditTextAnnotation and AddLinkAnnotation reply with EmptyResultP.
      serviceBinder.AddMethod(__Method_Pdfium_Annotation_AddTextAnnotation, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumAddTextAnnotationRequestP, global::Dalranor.IntResultP>(serviceImpl.Pdfium_Annotation_AddTextAnnotation));
      serviceBinder.AddMethod(__Method_Pdfium_Annotation_EditTextAnnotation, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumEditTextAnnotationRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Annotation_EditTextAnnotation));
      // The descriptor field and implementation method names end in RequestP as they stand. The
      // method group must match the implementation's name exactly, or this line no longer
      // compiles.
      serviceBinder.AddMethod(__Method_Pdfium_Annotation_GetAnnotationCountRequestP, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetAnnotationCountRequestP, global::Dalranor.IntResultP>(serviceImpl.Pdfium_Annotation_GetAnnotationCountRequestP));
      serviceBinder.AddMethod(__Method_Pdfium_Annotation_GetAnnotationsRequestP, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetAnnotationsRequestP, global::Dalranor.PdfiumGetAnnotationsResultP>(serviceImpl.Pdfium_Annotation_GetAnnotationsRequestP));
      // Takes PdfiumGetAnnotationRequestP, the only annotation binding here that uses that
      // message, and replies with PdfiumGetTextAnnotationResultP. A change to that request type
      // therefore affects this RPC alone among the annotation lines.
      serviceBinder.AddMethod(__Method_Pdfium_Annotation_GetTextAnnotationRequestP, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetAnnotationRequestP, global::Dalranor.PdfiumGetTextAnnotationResultP>(serviceImpl.Pdfium_Annotation_GetTextAnnotationRequestP));
      serviceBinder.AddMethod(__Method_Pdfium_Annotation_RemoveAnnotation, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumRemoveAnnotationRequestP, global::Dalranor.IntResultP>(serviceImpl.Pdfium_Annotation_RemoveAnnotation));
      serviceBinder.AddMethod(__Method_Pdfium_Annotation_AddLinkAnnotation, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumAddLinkAnnotationRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Annotation_AddLinkAnnotation));
      // Attachment count and name are unary. Attachment data is server-streamed out by
      // GetPdfAttachmentData and client-streamed in by SetPdfAttachmentData, so contents move as
      // message sequences in both directions.
      serviceBinder.AddMethod(__Method_Pdfium_Attachment_GetPdfAttachmentCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetPdfAttachmentCountRequestP, global::Dalranor.PdfiumGetPdfAttachmentCountResultP>(serviceImpl.Pdfium_Attachment_GetPdfAttachmentCount));
      serviceBinder.AddMethod(__Method_Pdfium_Attachment_GetPdfAttachmentName, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetPdfAttachmentNameRequestP, global::Dalranor.PdfiumGetPdfAttachmentNameResultP>(serviceImpl.Pdfium_Attachment_GetPdfAttachmentName));
      // Streams PdfiumGetPdfAttachmentDataResultStreamP, a result type of its own rather than the
      // shared BytesResultStreamP, so clients of this RPC read a different message type from the
      // byte-returning QPdf calls.
      serviceBinder.AddMethod(__Method_Pdfium_Attachment_GetPdfAttachmentData, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.PdfiumGetPdfAttachmentDataRequestP, global::Dalranor.PdfiumGetPdfAttachmentDataResultStreamP>(serviceImpl.Pdfium_Attachment_GetPdfAttachmentData));
      serviceBinder.AddMethod(__Method_Pdfium_Attachment_AddPdfAttachment, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumAddPdfAttachmentRequestP, global::Dalranor.PdfiumAddPdfAttachmentResultP>(serviceImpl.Pdfium_Attachment_AddPdfAttachment));
      serviceBinder.AddMethod(__Method_Pdfium_Attachment_RemovePdfAttachment, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumRemovePdfAttachmentRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Attachment_RemovePdfAttachment));
      // The client-streaming counterpart of GetPdfAttachmentData: the implementation reads
      // PdfiumSetPdfAttachmentDataRequestStreamP messages and replies once with EmptyResultP.
      serviceBinder.AddMethod(__Method_Pdfium_Attachment_SetPdfAttachmentData, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumSetPdfAttachmentDataRequestStreamP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Attachment_SetPdfAttachmentData));
      // The background/foreground, bookmark and compress calls from here to RemoveStructTree are
      // unary. All of them reply with EmptyResultP except GetBookmarksDescriptor, which has its
      // own result type.
      serviceBinder.AddMethod(__Method_Pdfium_BackgroundForeground_AddBackgroundForeground, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumAddBackgroundForegroundRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_BackgroundForeground_AddBackgroundForeground));
      serviceBinder.AddMethod(__Method_Pdfium_Bookmark_InsertBookmark, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumInsertBookmarkRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Bookmark_InsertBookmark));
      serviceBinder.AddMethod(__Method_Pdfium_Bookmark_GetBookmarksDescriptor, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetBookmarksDescriptorRequestP, global::Dalranor.PdfiumGetBookmarksDescriptorResultP>(serviceImpl.Pdfium_Bookmark_GetBookmarksDescriptor));
      serviceBinder.AddMethod(__Method_Pdfium_Bookmark_RemoveBookmarks, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumRemoveBookmarksRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Bookmark_RemoveBookmarks));
      serviceBinder.AddMethod(__Method_Pdfium_Compress_CompressImages, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumCompressImagesRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Compress_CompressImages));
      serviceBinder.AddMethod(__Method_Pdfium_Compress_RemoveStructTree, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumRemoveStructTreeRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Compress_RemoveStructTree));
      // Each form query from GetForm to GetComboboxOptions pairs its own Pdfium...RequestP with
      // its own Pdfium...ResultP, and all of them are unary.
      serviceBinder.AddMethod(__Method_Pdfium_Form_GetForm, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetFormRequestP, global::Dalranor.PdfiumGetFormResultP>(serviceImpl.Pdfium_Form_GetForm));
      serviceBinder.AddMethod(__Method_Pdfium_Form_GetFieldValue, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetFormFieldValueRequestP, global::Dalranor.PdfiumGetFormFieldValueResultP>(serviceImpl.Pdfium_Form_GetFieldValue));
      serviceBinder.AddMethod(__Method_Pdfium_Form_GetFieldIsReadOnly, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetFormFieldIsReadOnlyRequestP, global::Dalranor.PdfiumGetFormFieldIsReadOnlyResultP>(serviceImpl.Pdfium_Form_GetFieldIsReadOnly));
      serviceBinder.AddMethod(__Method_Pdfium_Form_GetComboboxSelectedIndex, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetComboboxSelectedIndexRequestP, global::Dalranor.PdfiumGetComboboxSelectedIndexResultP>(serviceImpl.Pdfium_Form_GetComboboxSelectedIndex));
      serviceBinder.AddMethod(__Method_Pdfium_Form_GetComboboxOptions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetComboboxOptionsRequestP, global::Dalranor.PdfiumGetComboboxOptionsResultP>(serviceImpl.Pdfium_Form_GetComboboxOptions));
      // Takes PdfiumRenameFieldRequestP and replies with PdfiumRenameFormFieldResultP. These two
      // types must match the generic arguments of the descriptor field, or the AddMethod call no
      // longer compiles.
      serviceBinder.AddMethod(__Method_Pdfium_Form_RenameField, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumRenameFieldRequestP, global::Dalranor.PdfiumRenameFormFieldResultP>(serviceImpl.Pdfium_Form_RenameField));
      // SetFieldValue takes PdfiumSetFormFieldValueRequestP, while Pdfium_Form_SetFormFieldValue
      // further down takes PdfiumSetFormFieldValue2RequestP. They are separate RPCs with separate
      // descriptors and implementation methods.
      serviceBinder.AddMethod(__Method_Pdfium_Form_SetFieldValue, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumSetFormFieldValueRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Form_SetFieldValue));
      serviceBinder.AddMethod(__Method_Pdfium_Form_SetFieldFont, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumSetFormFieldFontRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Form_SetFieldFont));
      serviceBinder.AddMethod(__Method_Pdfium_Form_FlattenForm, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumFlattenFormRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Form_FlattenForm));
      serviceBinder.AddMethod(__Method_Pdfium_Form_SetFormFieldIsReadOnly, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumSetFormFieldIsReadOnlyRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Form_SetFormFieldIsReadOnly));
      // AddFormField and AddFormFieldAnnotation reply with IntResultP. The remove and update calls
      // that follow reply with EmptyResultP.
      serviceBinder.AddMethod(__Method_Pdfium_Form_AddFormField, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumAddFormFieldRequestP, global::Dalranor.IntResultP>(serviceImpl.Pdfium_Form_AddFormField));
      serviceBinder.AddMethod(__Method_Pdfium_Form_AddFormFieldAnnotation, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumAddFormFieldAnnotationRequestP, global::Dalranor.IntResultP>(serviceImpl.Pdfium_Form_AddFormFieldAnnotation));
      serviceBinder.AddMethod(__Method_Pdfium_Form_RemoveFormField, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumRemoveFormFieldRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Form_RemoveFormField));
      serviceBinder.AddMethod(__Method_Pdfium_Form_RemoveFormFieldAnnotation, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumRemoveFormFieldAnnotationRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Form_RemoveFormFieldAnnotation));
      serviceBinder.AddMethod(__Method_Pdfium_Form_SetFormFieldValue, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumSetFormFieldValue2RequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Form_SetFormFieldValue));
      serviceBinder.AddMethod(__Method_Pdfium_Form_UpdateFormField, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumUpdateFormFieldRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Form_UpdateFormField));
      serviceBinder.AddMethod(__Method_Pdfium_Form_UpdateFormFieldAnnotation, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumUpdateFormFieldAnnotationRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Form_UpdateFormFieldAnnotation));
      // GetFormFields is unary with its own result type, while SetFormFont on the next line is the
      // one client-streaming call among these form bindings.
      serviceBinder.AddMethod(__Method_Pdfium_Form_GetFormFields, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetFormFieldsRequestP, global::Dalranor.PdfiumGetFormFieldsResultP>(serviceImpl.Pdfium_Form_GetFormFields));
      // Client-streaming, so the implementation reads a sequence of
      // PdfiumSetFormFontRequestStreamP messages before replying once with
      // PdfiumSetFormFontResultP.
      serviceBinder.AddMethod(__Method_Pdfium_Form_SetFormFont, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumSetFormFontRequestStreamP, global::Dalranor.PdfiumSetFormFontResultP>(serviceImpl.Pdfium_Form_SetFormFont));
      serviceBinder.AddMethod(__Method_Pdfium_Form_DisableFormFontFallback, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumDisableFormFontFallbackRequestP, global::Dalranor.PdfiumDisableFormFontFallbackResultP>(serviceImpl.Pdfium_Form_DisableFormFontFallback));
      // Font lookups, and additions and replacements by standard name or enum value, are unary.
      // EmbedViaByteArray, AddViaByteArray and ReplaceViaByteArray are client-streaming. Every
      // font call has its own result type.
      serviceBinder.AddMethod(__Method_Pdfium_Font_ResolveStandardFontName, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumResolveStandardFontNameRequestP, global::Dalranor.PdfiumResolveStandardFontNameResultP>(serviceImpl.Pdfium_Font_ResolveStandardFontName));
      serviceBinder.AddMethod(__Method_Pdfium_Font_GetStandardFontName, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetStandardFontNameRequestP, global::Dalranor.PdfiumGetStandardFontNameResultP>(serviceImpl.Pdfium_Font_GetStandardFontName));
      // Reads PdfiumEmbedFontViaByteArrayRequestStreamP messages from the request stream and
      // completes with one PdfiumEmbedFontViaByteArrayResultP.
      serviceBinder.AddMethod(__Method_Pdfium_Font_EmbedViaByteArray, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumEmbedFontViaByteArrayRequestStreamP, global::Dalranor.PdfiumEmbedFontViaByteArrayResultP>(serviceImpl.Pdfium_Font_EmbedViaByteArray));
      serviceBinder.AddMethod(__Method_Pdfium_Font_GetFontInfoAt, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetFontInfoAtRequestP, global::Dalranor.PdfiumGetFontInfoAtResultP>(serviceImpl.Pdfium_Font_GetFontInfoAt));
      serviceBinder.AddMethod(__Method_Pdfium_Font_AddViaStandardFontName, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumAddFontViaStandardFontNameRequestP, global::Dalranor.PdfiumAddFontViaStandardFontNameResultP>(serviceImpl.Pdfium_Font_AddViaStandardFontName));
      serviceBinder.AddMethod(__Method_Pdfium_Font_AddViaStandardFontEnumVal, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumAddFontViaStandardFontEnumValRequestP, global::Dalranor.PdfiumAddFontViaStandardFontEnumValResultP>(serviceImpl.Pdfium_Font_AddViaStandardFontEnumVal));
      serviceBinder.AddMethod(__Method_Pdfium_Font_AddViaByteArray, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumAddFontViaByteArrayRequestStreamP, global::Dalranor.PdfiumAddFontViaByteArrayResultP>(serviceImpl.Pdfium_Font_AddViaByteArray));
      serviceBinder.AddMethod(__Method_Pdfium_Font_FindFonts, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumFindFontsRequestP, global::Dalranor.PdfiumFindFontsResultP>(serviceImpl.Pdfium_Font_FindFonts));
      // The two UnEmbed calls, by regex font name here and by object number on the next line, are
      // unary and return distinct result types, so each can change without affecting the other.
      serviceBinder.AddMethod(__Method_Pdfium_Font_UnEmbedFontViaRegexFontName, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumUnEmbedFontViaRegexFontNameRequestP, global::Dalranor.PdfiumUnEmbedFontViaRegexFontNameResultP>(serviceImpl.Pdfium_Font_UnEmbedFontViaRegexFontName));
      serviceBinder.AddMethod(__Method_Pdfium_Font_UnEmbedFontViaObjNum, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumUnEmbedFontViaObjNumRequestP, global::Dalranor.PdfiumUnEmbedFontViaObjNumResultP>(serviceImpl.Pdfium_Font_UnEmbedFontViaObjNum));
      serviceBinder.AddMethod(__Method_Pdfium_Font_ReplaceViaStandardFontName, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumReplaceFontViaStandardFontNameRequestP, global::Dalranor.PdfiumReplaceFontViaStandardFontNameResultP>(serviceImpl.Pdfium_Font_ReplaceViaStandardFontName));
      serviceBinder.AddMethod(__Method_Pdfium_Font_ReplaceViaStandardFontEnumVal, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumReplaceFontViaStandardFontEnumValRequestP, global::Dalranor.PdfiumReplaceFontViaStandardFontEnumValResultP>(serviceImpl.Pdfium_Font_ReplaceViaStandardFontEnumVal));
      serviceBinder.AddMethod(__Method_Pdfium_Font_ReplaceViaByteArray, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumReplaceFontViaByteArrayRequestStreamP, global::Dalranor.PdfiumReplaceFontViaByteArrayResultP>(serviceImpl.Pdfium_Font_ReplaceViaByteArray));
      // Unary, with EmptyResultP. The Chrome header/footer call at the top of BindService is also
      // unary but takes a different request type and reaches a different implementation method.
      serviceBinder.AddMethod(__Method_Pdfium_HeaderFooter_AddTextHeaderFooter, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumAddTextHeaderFooterRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_HeaderFooter_AddTextHeaderFooter));
      // Client-streaming with an EmptyResultP reply: the handler reads
      // PdfiumDrawBitmapRequestStreamP messages and reports only completion.
      serviceBinder.AddMethod(__Method_Pdfium_Image_DrawBitmap, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumDrawBitmapRequestStreamP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Image_DrawBitmap));
      // The image extractions and page-to-image renders from here through PdfToImagesHighQuality
      // take one request each and stream ImagesResultStreamP messages back.
      serviceBinder.AddMethod(__Method_Pdfium_Image_ExtractAllImages, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.PdfiumExtractAllImagesRequestP, global::Dalranor.ImagesResultStreamP>(serviceImpl.Pdfium_Image_ExtractAllImages));
      serviceBinder.AddMethod(__Method_Pdfium_Image_ExtractAllRawImages, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.PdfiumExtractAllRawImagesRequestP, global::Dalranor.ImagesResultStreamP>(serviceImpl.Pdfium_Image_ExtractAllRawImages));
      serviceBinder.AddMethod(__Method_Pdfium_Image_PdfToImages, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.PdfiumPdfToImagesRequestP, global::Dalranor.ImagesResultStreamP>(serviceImpl.Pdfium_Image_PdfToImages));
      serviceBinder.AddMethod(__Method_Pdfium_Image_PdfToImagesHighQuality, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.PdfiumPdfToImagesHighQualityRequestP, global::Dalranor.ImagesResultStreamP>(serviceImpl.Pdfium_Image_PdfToImagesHighQuality));
      // Streams ImageResultStreamP, singular, unlike the ImagesResultStreamP of the four lines
      // above, so clients must read that type for this RPC.
      serviceBinder.AddMethod(__Method_Pdfium_Image_PdfToMultiPageTiffImage, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.PdfiumPdfToMultiPageTiffImageRequestP, global::Dalranor.ImageResultStreamP>(serviceImpl.Pdfium_Image_PdfToMultiPageTiffImage));
      // All metadata calls are unary. GetMetadataKeys replies with the shared ListStringResultP
      // and GetMetadataDict with the shared StringDictionaryResultP rather than Pdfium-specific
      // result types.
      serviceBinder.AddMethod(__Method_Pdfium_Metadata_GetMetadata, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetMetadataRequestP, global::Dalranor.PdfiumMetadataFieldResultP>(serviceImpl.Pdfium_Metadata_GetMetadata));
      serviceBinder.AddMethod(__Method_Pdfium_Metadata_SetMetadata, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumSetMetadataRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Metadata_SetMetadata));
      serviceBinder.AddMethod(__Method_Pdfium_Metadata_RemoveMetadata, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumRemoveMetadataRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Metadata_RemoveMetadata));
      serviceBinder.AddMethod(__Method_Pdfium_Metadata_GetMetadataKeys, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetMetadataKeysRequestP, global::Dalranor.ListStringResultP>(serviceImpl.Pdfium_Metadata_GetMetadataKeys));
      serviceBinder.AddMethod(__Method_Pdfium_Metadata_GetMetadataDict, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetMetadataDictRequestP, global::Dalranor.StringDictionaryResultP>(serviceImpl.Pdfium_Metadata_GetMetadataDict));
      serviceBinder.AddMethod(__Method_Pdfium_Metadata_SetMetadataDict, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumSetMetadataDictRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Metadata_SetMetadataDict));
      // Page calls are unary. Merge and CopyPages reply with PdfDocumentResultP. InsertPdf and the
      // rotation, resize, extend, merge-objects and transform calls reply with EmptyResultP.
      // RemovePages, GetPageCount, GetPages, GetPage, GetPageBounds and AddPage each have their
      // own result type.
      serviceBinder.AddMethod(__Method_Pdfium_Page_RemovePages, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumRemovePagesRequestP, global::Dalranor.PdfiumRemovePagesResultP>(serviceImpl.Pdfium_Page_RemovePages));
      serviceBinder.AddMethod(__Method_Pdfium_Page_Merge, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumPdfDocumentMergeRequestP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Pdfium_Page_Merge));
      serviceBinder.AddMethod(__Method_Pdfium_Page_InsertPdf, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumPdfDocumentInsertRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Page_InsertPdf));
      serviceBinder.AddMethod(__Method_Pdfium_Page_GetPageCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetPageCountRequestP, global::Dalranor.PdfiumGetPageCountResultP>(serviceImpl.Pdfium_Page_GetPageCount));
      serviceBinder.AddMethod(__Method_Pdfium_Page_GetPages, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetPagesRequestP, global::Dalranor.PdfiumGetPagesResultP>(serviceImpl.Pdfium_Page_GetPages));
      serviceBinder.AddMethod(__Method_Pdfium_Page_GetPage, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetPageRequestP, global::Dalranor.PdfiumGetPageResultP>(serviceImpl.Pdfium_Page_GetPage));
      serviceBinder.AddMethod(__Method_Pdfium_Page_CopyPages, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumCopyPagesRequestP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Pdfium_Page_CopyPages));
      serviceBinder.AddMethod(__Method_Pdfium_Page_SetPagesRotation, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumSetPagesRotationRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Page_SetPagesRotation));
      serviceBinder.AddMethod(__Method_Pdfium_Page_ResizePage, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumResizePageRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Page_ResizePage));
      serviceBinder.AddMethod(__Method_Pdfium_Page_ExtendPage, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumExtendPageRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Page_ExtendPage));
      serviceBinder.AddMethod(__Method_Pdfium_Page_GetPageBounds, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetPageBoundsRequestP, global::Dalranor.PdfiumPageBoundsPResultP>(serviceImpl.Pdfium_Page_GetPageBounds));
      serviceBinder.AddMethod(__Method_Pdfium_Page_MergePageObjectsAppend, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumMergePageObjectsAppendRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Page_MergePageObjectsAppend));
      serviceBinder.AddMethod(__Method_Pdfium_Page_MergePageObjectsPrepend, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumMergePageObjectsPrependRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Page_MergePageObjectsPrepend));
      serviceBinder.AddMethod(__Method_Pdfium_Page_TransformPage, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumTransformPageRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Page_TransformPage));
      serviceBinder.AddMethod(__Method_Pdfium_Page_AddPage, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumAddPageRequestP, global::Dalranor.PdfiumAddPageResultP>(serviceImpl.Pdfium_Page_AddPage));
      // Takes a bare PdfDocumentP as its request, as do IncrementReference, Copy and
      // GetRevisionCount below and the four Cleaner sanitize calls near the end. The descriptor,
      // not the request type, decides which handler a call reaches.
      serviceBinder.AddMethod(__Method_Pdfium_Dispose, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfDocumentP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Dispose));
      // ConvertToPdfA is client-streaming and returns PdfDocumentResultP. The two PdfUA
      // conversions that follow are unary and reply with EmptyResultP.
      serviceBinder.AddMethod(__Method_Pdfium_ConvertToPdfA, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumConvertToPdfARequestStreamP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Pdfium_ConvertToPdfA));
      serviceBinder.AddMethod(__Method_Pdfium_ConvertToPdfUA, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumConvertToPdfUARequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_ConvertToPdfUA));
      serviceBinder.AddMethod(__Method_Pdfium_ConvertToPdfUAForScreenReader, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumConvertToPdfUAForScreenReaderRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_ConvertToPdfUAForScreenReader));
      serviceBinder.AddMethod(__Method_Pdfium_SetImageAltText, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumSetImageAltTextRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_SetImageAltText));
      // Duplex: the implementation reads PdfiumGetBinaryDataRequestStreamP messages and writes
      // BytesResultStreamP messages on one call.
      serviceBinder.AddMethod(__Method_Pdfium_GetBinaryData, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Dalranor.PdfiumGetBinaryDataRequestStreamP, global::Dalranor.BytesResultStreamP>(serviceImpl.Pdfium_GetBinaryData));
      // Client-streaming with a single PdfDocumentResultP reply, so the input is accepted across
      // several PdfiumPdfDocumentConstructorStreamP messages.
      serviceBinder.AddMethod(__Method_Pdfium_FromBytes, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumPdfDocumentConstructorStreamP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Pdfium_FromBytes));
      // IncrementReference and GetRevisionCount both reply with IntResultP for a PdfDocumentP,
      // while Copy between them replies with PdfDocumentResultP.
      serviceBinder.AddMethod(__Method_Pdfium_IncrementReference, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfDocumentP, global::Dalranor.IntResultP>(serviceImpl.Pdfium_IncrementReference));
      serviceBinder.AddMethod(__Method_Pdfium_Copy, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Pdfium_Copy));
      serviceBinder.AddMethod(__Method_Pdfium_GetRevisionCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfDocumentP, global::Dalranor.IntResultP>(serviceImpl.Pdfium_GetRevisionCount));
      // Takes one PdfiumGetRevisionRequestP and streams BytesResultStreamP back, the same streamed
      // reply type the QPdf byte calls use.
      serviceBinder.AddMethod(__Method_Pdfium_GetRevision, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.PdfiumGetRevisionRequestP, global::Dalranor.BytesResultStreamP>(serviceImpl.Pdfium_GetRevision));
      serviceBinder.AddMethod(__Method_Pdfium_GetPaperSizePreset, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetPaperSizePresetRequestP, global::Dalranor.PdfiumGetPaperSizePresetResultP>(serviceImpl.Pdfium_GetPaperSizePreset));
      // The Pdfium_Form_ object-collection calls here are unary, except GetImageObjectCollection,
      // which is server-streaming.
      serviceBinder.AddMethod(__Method_Pdfium_Form_GetFontInfoCollection, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetFontInfoCollectionRequestP, global::Dalranor.PdfiumGetFontInfoCollectionResultP>(serviceImpl.Pdfium_Form_GetFontInfoCollection));
      serviceBinder.AddMethod(__Method_Pdfium_Form_GetTextObjectCollection, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetTextObjectCollectionRequestP, global::Dalranor.PdfiumGetTextObjectCollectionResultP>(serviceImpl.Pdfium_Form_GetTextObjectCollection));
      // Reuses both the request and the result type of GetTextObjectCollection above. Only the
      // descriptor and the implementation method differ between the two.
      serviceBinder.AddMethod(__Method_Pdfium_Form_GetConsolidatedTextObjectCollection, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetTextObjectCollectionRequestP, global::Dalranor.PdfiumGetTextObjectCollectionResultP>(serviceImpl.Pdfium_Form_GetConsolidatedTextObjectCollection));
      // Server-streaming, with PdfiumGetImageObjectCollectionResultP as each streamed message, so
      // the collection reaches the caller as a sequence of those messages.
      serviceBinder.AddMethod(__Method_Pdfium_Form_GetImageObjectCollection, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Dalranor.PdfiumGetImageObjectCollectionRequestP, global::Dalranor.PdfiumGetImageObjectCollectionResultP>(serviceImpl.Pdfium_Form_GetImageObjectCollection));
      serviceBinder.AddMethod(__Method_Pdfium_Form_GetPathObjectCollection, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetPathObjectCollectionRequestP, global::Dalranor.PdfiumGetPathObjectCollectionResultP>(serviceImpl.Pdfium_Form_GetPathObjectCollection));
      serviceBinder.AddMethod(__Method_Pdfium_Form_GetCharObjectCollection, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetCharObjectCollectionRequestP, global::Dalranor.PdfiumGetCharObjectCollectionResultP>(serviceImpl.Pdfium_Form_GetCharObjectCollection));
      serviceBinder.AddMethod(__Method_Pdfium_Document_GetOcgCollection, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetOcgCollectionRequestP, global::Dalranor.PdfiumGetOcgCollectionResultP>(serviceImpl.Pdfium_Document_GetOcgCollection));
      // Unary, taking PdfiumPagenateDocumentRequestP and replying with a PdfDocumentResultP; the
      // method name is used as it stands.
      serviceBinder.AddMethod(__Method_Pdfium_Form_PagenateDocument, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumPagenateDocumentRequestP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Pdfium_Form_PagenateDocument));
      // Client-streaming: the implementation reads a stream of PdfiumOpenNewDocumentRequestP
      // messages and replies once with PdfDocumentResultP.
      serviceBinder.AddMethod(__Method_Pdfium_OpenNewDocument, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumOpenNewDocumentRequestP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Pdfium_OpenNewDocument));
      // Client-streaming, reading PdfiumEmbedFileToPdfARequestStreamP messages and replying with
      // one PdfDocumentResultP.
      serviceBinder.AddMethod(__Method_Pdfium_EmbedFileToPdfA, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumEmbedFileToPdfARequestStreamP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Pdfium_EmbedFileToPdfA));
      // The security calls are unary. RemovePasswordsAndEncryption replies with EmptyResultP,
      // SetPdfSecuritySettings with PdfDocumentResultP, and GetPdfSecuritySettings with its own
      // result type.
      serviceBinder.AddMethod(__Method_Pdfium_Security_RemovePasswordsAndEncryption, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumRemovePasswordsAndEncryptionRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Security_RemovePasswordsAndEncryption));
      serviceBinder.AddMethod(__Method_Pdfium_Security_SetPdfSecuritySettings, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumSetPdfSecuritySettingsRequestP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Pdfium_Security_SetPdfSecuritySettings));
      serviceBinder.AddMethod(__Method_Pdfium_Security_GetPdfSecuritySettings, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetPdfSecuritySettingsRequestP, global::Dalranor.PdfiumGetPdfSecuritySettingsResultP>(serviceImpl.Pdfium_Security_GetPdfSecuritySettings));
      // Sign here and GetVerifiedSignature on the next line are client-streaming, each with its
      // own result type. RemoveSignatures and GetSignatureCount after them are unary.
      serviceBinder.AddMethod(__Method_Pdfium_Signature_Sign, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumSignRequestStreamP, global::Dalranor.PdfiumSignResultP>(serviceImpl.Pdfium_Signature_Sign));
      serviceBinder.AddMethod(__Method_Pdfium_Signature_GetVerifiedSignature, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumGetVerifiedSignatureRequestStreamP, global::Dalranor.PdfiumGetVerifySignatureResultP>(serviceImpl.Pdfium_Signature_GetVerifiedSignature));
      serviceBinder.AddMethod(__Method_Pdfium_Signature_RemoveSignatures, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumRemoveSignaturesRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Signature_RemoveSignatures));
      serviceBinder.AddMethod(__Method_Pdfium_Signature_GetSignatureCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetSignatureCountRequestP, global::Dalranor.PdfiumGetSignatureCountResultP>(serviceImpl.Pdfium_Signature_GetSignatureCount));
      // Client-streaming with an EmptyResultP reply: the handler reads
      // PdfiumAddSignatureImageRequestStreamP messages and reports only completion.
      serviceBinder.AddMethod(__Method_Pdfium_Signature_AddSignatureImage, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumAddSignatureImageRequestStreamP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Signature_AddSignatureImage));
      // Unary, replying with the shared IntListResultP rather than a signature-specific result
      // type.
      serviceBinder.AddMethod(__Method_Pdfium_Signature_GetSignatureByteRange, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumGetSignatureByteRangeRequestP, global::Dalranor.IntListResultP>(serviceImpl.Pdfium_Signature_GetSignatureByteRange));
      // The name Get_Data_To_Sign is used as it stands for both the descriptor and the
      // implementation method. It is client-streaming and replies with GetDataToSignResultP.
      serviceBinder.AddMethod(__Method_Get_Data_To_Sign, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.GetDataToSignRequestStreamP, global::Dalranor.GetDataToSignResultP>(serviceImpl.Get_Data_To_Sign));
      // ExtractAllText is unary and replies with the shared StringResultP. ReplaceText and
      // DrawText that follow are unary and reply with EmptyResultP.
      serviceBinder.AddMethod(__Method_Pdfium_Text_ExtractAllText, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumExtractAllTextRequestP, global::Dalranor.StringResultP>(serviceImpl.Pdfium_Text_ExtractAllText));
      serviceBinder.AddMethod(__Method_Pdfium_Text_ReplaceText, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumReplaceTextRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Text_ReplaceText));
      serviceBinder.AddMethod(__Method_Pdfium_Text_DrawText, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumDrawTextRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Text_DrawText));
      // DrawTexts is the client-streaming form of DrawText, reading PdfiumDrawTextsRequestStreamP
      // messages and replying once with EmptyResultP.
      serviceBinder.AddMethod(__Method_Pdfium_Text_DrawTexts, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumDrawTextsRequestStreamP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Text_DrawTexts));
      // RedactText replies with EmptyResultP, while RedactRegions on the next line replies with
      // PdfiumRedactRegionsResultP. Both are unary.
      serviceBinder.AddMethod(__Method_Pdfium_Text_RedactText, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumRedactTextRequestP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Text_RedactText));
      serviceBinder.AddMethod(__Method_Pdfium_Text_RedactRegions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfiumRedactRegionsRequestP, global::Dalranor.PdfiumRedactRegionsResultP>(serviceImpl.Pdfium_Text_RedactRegions));
      // Both watermark stamps are client-streaming and reply with EmptyResultP. The next line's
      // method name, Pdfium_Stamp_StampStampFooterWatermark, is used as it stands.
      serviceBinder.AddMethod(__Method_Pdfium_Stamp_StampBackgroundWatermark, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumStampBackgroundWatermarkRequestStreamP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Stamp_StampBackgroundWatermark));
      serviceBinder.AddMethod(__Method_Pdfium_Stamp_StampStampFooterWatermark, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.PdfiumStampFooterWatermarkRequestStreamP, global::Dalranor.EmptyResultP>(serviceImpl.Pdfium_Stamp_StampStampFooterWatermark));
      // IsValidLicense and IsLicensed reply with BooleanResultP, SetLicenseKey with EmptyResultP,
      // and all three are unary.
      serviceBinder.AddMethod(__Method_System_License_IsValidLicense, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.SystemIsValidLicenseRequestP, global::Dalranor.BooleanResultP>(serviceImpl.System_License_IsValidLicense));
      serviceBinder.AddMethod(__Method_System_License_IsLicensed, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.SystemIsLicensedRequestP, global::Dalranor.BooleanResultP>(serviceImpl.System_License_IsLicensed));
      serviceBinder.AddMethod(__Method_System_License_SetLicenseKey, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.SystemSetLicenseKeyRequestP, global::Dalranor.EmptyResultP>(serviceImpl.System_License_SetLicenseKey));
      // Unary, taking SystemSetIsDebugRequestP and replying with EmptyResultP.
      serviceBinder.AddMethod(__Method_System_Logger_SetIsDebug, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.SystemSetIsDebugRequestP, global::Dalranor.EmptyResultP>(serviceImpl.System_Logger_SetIsDebug));
      // HandshakeRequestP to HandshakeResponseP is the only binding here whose response type ends
      // in ResponseP rather than ResultP or ResultStreamP.
      serviceBinder.AddMethod(__Method_Handshake, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.HandshakeRequestP, global::Dalranor.HandshakeResponseP>(serviceImpl.Handshake));
      // The four Cleaner sanitize calls on this and the next three lines each take a PdfDocumentP
      // and reply with a PdfDocumentResultP. They are distinct RPCs only through their descriptors
      // and implementation methods.
      serviceBinder.AddMethod(__Method_Cleaner_SanitizeWithSvg, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Cleaner_SanitizeWithSvg));
      serviceBinder.AddMethod(__Method_Cleaner_SanitizeWithBitmap, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Cleaner_SanitizeWithBitmap));
      serviceBinder.AddMethod(__Method_Cleaner_SanitizeByRemoveSomeElements, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Cleaner_SanitizeByRemoveSomeElements));
      serviceBinder.AddMethod(__Method_Cleaner_SanitizeByRecreatePdf, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP>(serviceImpl.Cleaner_SanitizeByRecreatePdf));
      // The last registration: client-streaming ScanPdfRequestStreamP messages in, one ScanResultP
      // out. BindService returns once this call finishes.
      serviceBinder.AddMethod(__Method_Cleaner_ScanPdf, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Dalranor.ScanPdfRequestStreamP, global::Dalranor.ScanResultP>(serviceImpl.Cleaner_ScanPdf));
    }

  }
}
#endregion
