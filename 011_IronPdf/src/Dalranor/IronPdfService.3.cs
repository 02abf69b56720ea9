#pragma warning disable 0414, 1591, 8981
#region Designer generated code
using grpc = global::Grpc.Core;
namespace Dalranor {
  internal static partial class IronPdfService
  {
    /// <summary>
    /// The engine sees each call's full path as "/" + this name + "/" + the method name, for
    /// example "/dalranor.IronPdfService/Handshake". If any part changes, every call resolves to a
    /// method the engine does not have and fails with StatusCode.Unimplemented. This field must
    /// stay above the method descriptors. Static field initializers in one file run in textual
    /// order, so a descriptor built before this field would capture a null service name.
    /// </summary>
    static readonly string __ServiceName = "dalranor.IronPdfService";

    /// <summary>
    /// Request marshaller for Chrome_HeaderFooter_AddHtmlHeaderFooter alone. The Func&lt;byte[],
    /// T&gt; parameter of Marshallers.Create selects the ParseFrom(byte[]) overload of the type's
    /// static parser. On malformed bytes that overload throws InvalidProtocolBufferException rather
    /// than returning a partial message, and the same holds for every marshaller below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ChromeAddHtmlHeaderFooterRequestP> __Marshaller_dalranor_ChromeAddHtmlHeaderFooterRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ChromeAddHtmlHeaderFooterRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for 49 of the descriptors below, more than any other marshaller here,
    /// from Chrome_HeaderFooter_AddHtmlHeaderFooter through Pdfium_Dispose to
    /// System_Logger_SetIsDebug. A zero-length payload is valid protobuf and parses to an instance
    /// with every field at its default.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.EmptyResultP> __Marshaller_dalranor_EmptyResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.EmptyResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Chrome_Image_ImageToPdf. That call is registered as Unary, so the
    /// whole request is encoded into one message, whatever the Stream suffix in the type name
    /// suggests.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ChromeImageToPdfRequestStreamP> __Marshaller_dalranor_ChromeImageToPdfRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ChromeImageToPdfRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller shared by 20 unary descriptors, including Chrome_Render_FromHtml,
    /// Pdfium_Page_Merge, Pdfium_Page_CopyPages, Pdfium_FromBytes, Pdfium_Copy,
    /// Pdfium_OpenNewDocument and the four Cleaner_Sanitize calls. Any change to this message type
    /// reaches all of them at once.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfDocumentResultP> __Marshaller_dalranor_PdfDocumentResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfDocumentResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Chrome_Image_ImageFilesToPdf, a unary call whose reply goes through
    /// the PdfDocumentResultP marshaller above.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ChromeImageFilesToPdfRequestStreamP> __Marshaller_dalranor_ChromeImageFilesToPdfRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ChromeImageFilesToPdfRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Chrome_Render_MeasureHtml, the one descriptor that answers with
    /// SizeResultP instead of a document.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ChromeRenderMeasureHtmlRequestStreamP> __Marshaller_dalranor_ChromeRenderMeasureHtmlRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ChromeRenderMeasureHtmlRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Chrome_Render_MeasureHtml only; no other descriptor in this class
    /// refers to it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.SizeResultP> __Marshaller_dalranor_SizeResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.SizeResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Chrome_Render_FromHtml. The call is Unary, so one encoded request
    /// yields exactly one PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ChromeRenderPdfDocumentFromHtmlRequestStreamP> __Marshaller_dalranor_ChromeRenderPdfDocumentFromHtmlRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ChromeRenderPdfDocumentFromHtmlRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Chrome_Render_FromZipFile, which is unary like the other Chrome
    /// render calls and replies with PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ChromeRenderPdfDocumentFromZipFileRequestStreamP> __Marshaller_dalranor_ChromeRenderPdfDocumentFromZipFileRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ChromeRenderPdfDocumentFromZipFileRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Chrome_Render_FromUri. Unlike its neighbours, its type carries no
    /// Stream suffix, but the call shape is the same Unary one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ChromeRenderPdfDocumentFromUriRequestP> __Marshaller_dalranor_ChromeRenderPdfDocumentFromUriRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ChromeRenderPdfDocumentFromUriRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Chrome_Render_ClearCookies, whose reply goes through the shared
    /// EmptyResultP marshaller.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ChromeClearCookiesRequestP> __Marshaller_dalranor_ChromeClearCookiesRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ChromeClearCookiesRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Chrome_Render_ApplyCookies, which is also answered with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ChromeApplyCookiesRequestP> __Marshaller_dalranor_ChromeApplyCookiesRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ChromeApplyCookiesRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for the call named Chrome_Render_RtfToPdf. The field and wire names
    /// differ from this type name, so search by type name when tracing where it is used.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ChromeRenderPdfDocumentFromRtfStringRequestStreamP> __Marshaller_dalranor_ChromeRenderPdfDocumentFromRtfStringRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ChromeRenderPdfDocumentFromRtfStringRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Chrome_Render_FromHtmlFile, the last Chrome render call that returns
    /// PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ChromeRenderPdfDocumentFromHtmlFileRequestStreamP> __Marshaller_dalranor_ChromeRenderPdfDocumentFromHtmlFileRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ChromeRenderPdfDocumentFromHtmlFileRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Chrome_Stamp_ApplyStamp, a unary call that replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ChromeApplyStampRequestStreamP> __Marshaller_dalranor_ChromeApplyStampRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ChromeApplyStampRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_Linearization_IsLinearized, the only QPdf call whose reply is a
    /// BooleanResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfIsLinearizedRequestStreamP> __Marshaller_dalranor_QPdfIsLinearizedRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfIsLinearizedRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for three unary calls: QPdf_Linearization_IsLinearized,
    /// System_License_IsValidLicense and System_License_IsLicensed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.BooleanResultP> __Marshaller_dalranor_BooleanResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.BooleanResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_Linearization_SaveAsLinearized, a ServerStreaming call. It
    /// encodes a single request, after which the server may send many BytesResultStreamP messages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfSaveAsLinearizedRequestP> __Marshaller_dalranor_QPdfSaveAsLinearizedRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfSaveAsLinearizedRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for 15 descriptors, six ServerStreaming and nine Unary. It decodes each
    /// streamed chunk and each single reply the same way, because a marshaller handles one message
    /// at a time and knows nothing of how many messages a call yields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.BytesResultStreamP> __Marshaller_dalranor_BytesResultStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.BytesResultStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_Linearization_SaveAsLinearizedFromBytes. That call is Unary, so
    /// its one reply is decoded by BytesResultStreamP even though that type's name says stream.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfSaveAsLinearizedFromBytesRequestStreamP> __Marshaller_dalranor_QPdfSaveAsLinearizedFromBytesRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfSaveAsLinearizedFromBytesRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_Linearization_LinearizeInMemoryFromId, a unary call whose single
    /// reply uses the shared bytes marshaller.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfLinearizeInMemoryRequestIdP> __Marshaller_dalranor_QPdfLinearizeInMemoryRequestIdP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfLinearizeInMemoryRequestIdP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_Linearization_LinearizeInMemory, the Stream-named sibling of the
    /// Id request above. Both calls are Unary and share the bytes reply marshaller.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfLinearizeInMemoryRequestStreamP> __Marshaller_dalranor_QPdfLinearizeInMemoryRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfLinearizeInMemoryRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_PdfA_CompleteSavingAsPdfA4, a ServerStreaming call whose replies
    /// use BytesResultStreamP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfCompleteSavingAsPdfA4RequestP> __Marshaller_dalranor_QPdfCompleteSavingAsPdfA4RequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfCompleteSavingAsPdfA4RequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_PdfUA_CompleteSavingAsPdfUA2, also ServerStreaming with
    /// BytesResultStreamP replies.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfCompleteSavingAsPdfUA2RequestP> __Marshaller_dalranor_QPdfCompleteSavingAsPdfUA2RequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfCompleteSavingAsPdfUA2RequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_Compression_CompressAndSaveAs, one of the ServerStreaming
    /// compression calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfCompressAndSaveAsRequestP> __Marshaller_dalranor_QPdfCompressAndSaveAsRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfCompressAndSaveAsRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_Compression_CompressAndSaveAsFromBytes. Unlike
    /// CompressAndSaveAs, this call is Unary and yields exactly one reply.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfCompressAndSaveAsFromBytesRequestStreamP> __Marshaller_dalranor_QPdfCompressAndSaveAsFromBytesRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfCompressAndSaveAsFromBytesRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_Compression_CompressInMemoryFromId, a unary call that returns
    /// one BytesResultStreamP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfCompressInMemoryRequestIdP> __Marshaller_dalranor_QPdfCompressInMemoryRequestIdP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfCompressInMemoryRequestIdP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_Compression_CompressInMemory, unary like its Id-based sibling
    /// and with the same reply marshaller.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfCompressInMemoryRequestStreamP> __Marshaller_dalranor_QPdfCompressInMemoryRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfCompressInMemoryRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_Compression_CompressAndSaveAsAdvanced, which streams its replies
    /// from the server.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfCompressAndSaveAsAdvancedRequestP> __Marshaller_dalranor_QPdfCompressAndSaveAsAdvancedRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfCompressAndSaveAsAdvancedRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_Compression_CompressAndSaveAsAdvancedFromBytes. This is the one
    /// FromBytes call registered as ServerStreaming; every other FromBytes call in this class is
    /// Unary.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfCompressAndSaveAsAdvancedFromBytesRequestStreamP> __Marshaller_dalranor_QPdfCompressAndSaveAsAdvancedFromBytesRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfCompressAndSaveAsAdvancedFromBytesRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_Json_ToJson, whose reply is a StringResultP rather than bytes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfToJsonRequestStreamP> __Marshaller_dalranor_QPdfToJsonRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfToJsonRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for QPdf_Json_ToJson and Pdfium_Text_ExtractAllText, both of them unary.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.StringResultP> __Marshaller_dalranor_StringResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.StringResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for QPdf_Json_SaveAsJson. Unlike ToJson, that call replies with a
    /// BytesResultStreamP, sent as one unary message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.QPdfSaveAsJsonRequestStreamP> __Marshaller_dalranor_QPdfSaveAsJsonRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.QPdfSaveAsJsonRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Annotation_AddTextAnnotation, which is answered with
    /// IntResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddTextAnnotationRequestP> __Marshaller_dalranor_PdfiumAddTextAnnotationRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddTextAnnotationRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for seven unary calls: AddTextAnnotation, the annotation count,
    /// RemoveAnnotation, AddFormField, AddFormFieldAnnotation, Pdfium_IncrementReference and
    /// Pdfium_GetRevisionCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.IntResultP> __Marshaller_dalranor_IntResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.IntResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Annotation_EditTextAnnotation, which returns EmptyResultP
    /// rather than an integer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumEditTextAnnotationRequestP> __Marshaller_dalranor_PdfiumEditTextAnnotationRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumEditTextAnnotationRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for the call whose wire name is
    /// Pdfium_Annotation_GetAnnotationCountRequestP, type suffix included; that call replies with
    /// IntResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetAnnotationCountRequestP> __Marshaller_dalranor_PdfiumGetAnnotationCountRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetAnnotationCountRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Annotation_GetAnnotationsRequestP, whose wire name also keeps
    /// the RequestP suffix.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetAnnotationsRequestP> __Marshaller_dalranor_PdfiumGetAnnotationsRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetAnnotationsRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Annotation_GetAnnotationsRequestP only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetAnnotationsResultP> __Marshaller_dalranor_PdfiumGetAnnotationsResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetAnnotationsResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Annotation_GetTextAnnotationRequestP. The request type lacks
    /// the word Text that both the reply type and the wire name carry.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetAnnotationRequestP> __Marshaller_dalranor_PdfiumGetAnnotationRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetAnnotationRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Annotation_GetTextAnnotationRequestP only; no other
    /// descriptor decodes this type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetTextAnnotationResultP> __Marshaller_dalranor_PdfiumGetTextAnnotationResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetTextAnnotationResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Annotation_RemoveAnnotation, which is answered with
    /// IntResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRemoveAnnotationRequestP> __Marshaller_dalranor_PdfiumRemoveAnnotationRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRemoveAnnotationRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Annotation_AddLinkAnnotation. Unlike the text variant, its
    /// reply is EmptyResultP, so no integer comes back.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddLinkAnnotationRequestP> __Marshaller_dalranor_PdfiumAddLinkAnnotationRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddLinkAnnotationRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Attachment_GetPdfAttachmentCount, the first of the attachment
    /// calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPdfAttachmentCountRequestP> __Marshaller_dalranor_PdfiumGetPdfAttachmentCountRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPdfAttachmentCountRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Attachment_GetPdfAttachmentCount only; the count has its own
    /// result type rather than the shared IntResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPdfAttachmentCountResultP> __Marshaller_dalranor_PdfiumGetPdfAttachmentCountResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPdfAttachmentCountResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Attachment_GetPdfAttachmentName.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPdfAttachmentNameRequestP> __Marshaller_dalranor_PdfiumGetPdfAttachmentNameRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPdfAttachmentNameRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Attachment_GetPdfAttachmentName only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPdfAttachmentNameResultP> __Marshaller_dalranor_PdfiumGetPdfAttachmentNameResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPdfAttachmentNameResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Attachment_GetPdfAttachmentData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPdfAttachmentDataRequestP> __Marshaller_dalranor_PdfiumGetPdfAttachmentDataRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPdfAttachmentDataRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Attachment_GetPdfAttachmentData. That call is Unary, so
    /// exactly one such message is decoded per call, whatever the Stream in the type name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPdfAttachmentDataResultStreamP> __Marshaller_dalranor_PdfiumGetPdfAttachmentDataResultStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPdfAttachmentDataResultStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Attachment_AddPdfAttachment.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddPdfAttachmentRequestP> __Marshaller_dalranor_PdfiumAddPdfAttachmentRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddPdfAttachmentRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Attachment_AddPdfAttachment only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddPdfAttachmentResultP> __Marshaller_dalranor_PdfiumAddPdfAttachmentResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddPdfAttachmentResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Attachment_RemovePdfAttachment, which replies with
    /// EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRemovePdfAttachmentRequestP> __Marshaller_dalranor_PdfiumRemovePdfAttachmentRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRemovePdfAttachmentRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Attachment_SetPdfAttachmentData, a unary call answered with
    /// EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSetPdfAttachmentDataRequestStreamP> __Marshaller_dalranor_PdfiumSetPdfAttachmentDataRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSetPdfAttachmentDataRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_BackgroundForeground_AddBackgroundForeground, which replies
    /// with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddBackgroundForegroundRequestP> __Marshaller_dalranor_PdfiumAddBackgroundForegroundRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddBackgroundForegroundRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Bookmark_InsertBookmark, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumInsertBookmarkRequestP> __Marshaller_dalranor_PdfiumInsertBookmarkRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumInsertBookmarkRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Bookmark_GetBookmarksDescriptor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetBookmarksDescriptorRequestP> __Marshaller_dalranor_PdfiumGetBookmarksDescriptorRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetBookmarksDescriptorRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Bookmark_GetBookmarksDescriptor only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetBookmarksDescriptorResultP> __Marshaller_dalranor_PdfiumGetBookmarksDescriptorResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetBookmarksDescriptorResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Bookmark_RemoveBookmarks, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRemoveBookmarksRequestP> __Marshaller_dalranor_PdfiumRemoveBookmarksRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRemoveBookmarksRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Compress_CompressImages. This Pdfium compression call replies
    /// with EmptyResultP, unlike the QPdf compression calls, which return bytes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumCompressImagesRequestP> __Marshaller_dalranor_PdfiumCompressImagesRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumCompressImagesRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Compress_RemoveStructTree, grouped under Compress in its wire
    /// name and answered with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRemoveStructTreeRequestP> __Marshaller_dalranor_PdfiumRemoveStructTreeRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRemoveStructTreeRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_GetForm.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetFormRequestP> __Marshaller_dalranor_PdfiumGetFormRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetFormRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Form_GetForm only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetFormResultP> __Marshaller_dalranor_PdfiumGetFormResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetFormResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_GetFieldValue.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetFormFieldValueRequestP> __Marshaller_dalranor_PdfiumGetFormFieldValueRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetFormFieldValueRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Form_GetFieldValue only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetFormFieldValueResultP> __Marshaller_dalranor_PdfiumGetFormFieldValueResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetFormFieldValueResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_GetFieldIsReadOnly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetFormFieldIsReadOnlyRequestP> __Marshaller_dalranor_PdfiumGetFormFieldIsReadOnlyRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetFormFieldIsReadOnlyRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Form_GetFieldIsReadOnly, which uses its own type rather than
    /// the shared BooleanResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetFormFieldIsReadOnlyResultP> __Marshaller_dalranor_PdfiumGetFormFieldIsReadOnlyResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetFormFieldIsReadOnlyResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_GetComboboxSelectedIndex.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetComboboxSelectedIndexRequestP> __Marshaller_dalranor_PdfiumGetComboboxSelectedIndexRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetComboboxSelectedIndexRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Form_GetComboboxSelectedIndex only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetComboboxSelectedIndexResultP> __Marshaller_dalranor_PdfiumGetComboboxSelectedIndexResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetComboboxSelectedIndexResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_GetComboboxOptions.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetComboboxOptionsRequestP> __Marshaller_dalranor_PdfiumGetComboboxOptionsRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetComboboxOptionsRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Form_GetComboboxOptions only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetComboboxOptionsResultP> __Marshaller_dalranor_PdfiumGetComboboxOptionsResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetComboboxOptionsResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_RenameField. Its reply type is named RenameFormField
    /// while the request type is named RenameField.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRenameFieldRequestP> __Marshaller_dalranor_PdfiumRenameFieldRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRenameFieldRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Form_RenameField only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRenameFormFieldResultP> __Marshaller_dalranor_PdfiumRenameFormFieldResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRenameFormFieldResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for the call named Pdfium_Form_SetFieldValue. It is distinct from
    /// PdfiumSetFormFieldValue2RequestP, which belongs to Pdfium_Form_SetFormFieldValue.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSetFormFieldValueRequestP> __Marshaller_dalranor_PdfiumSetFormFieldValueRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSetFormFieldValueRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_SetFieldFont, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSetFormFieldFontRequestP> __Marshaller_dalranor_PdfiumSetFormFieldFontRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSetFormFieldFontRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_FlattenForm, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumFlattenFormRequestP> __Marshaller_dalranor_PdfiumFlattenFormRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumFlattenFormRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_SetFormFieldIsReadOnly, the setter counterpart of the
    /// GetFieldIsReadOnly request above.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSetFormFieldIsReadOnlyRequestP> __Marshaller_dalranor_PdfiumSetFormFieldIsReadOnlyRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSetFormFieldIsReadOnlyRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_AddFormField, which is answered with IntResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddFormFieldRequestP> __Marshaller_dalranor_PdfiumAddFormFieldRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddFormFieldRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_AddFormFieldAnnotation, which is also answered with
    /// IntResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddFormFieldAnnotationRequestP> __Marshaller_dalranor_PdfiumAddFormFieldAnnotationRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddFormFieldAnnotationRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_RemoveFormField, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRemoveFormFieldRequestP> __Marshaller_dalranor_PdfiumRemoveFormFieldRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRemoveFormFieldRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_RemoveFormFieldAnnotation, which replies with
    /// EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRemoveFormFieldAnnotationRequestP> __Marshaller_dalranor_PdfiumRemoveFormFieldAnnotationRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRemoveFormFieldAnnotationRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_SetFormFieldValue, whose wire name differs from
    /// Pdfium_Form_SetFieldValue; the two calls use separate request types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSetFormFieldValue2RequestP> __Marshaller_dalranor_PdfiumSetFormFieldValue2RequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSetFormFieldValue2RequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_UpdateFormField, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumUpdateFormFieldRequestP> __Marshaller_dalranor_PdfiumUpdateFormFieldRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumUpdateFormFieldRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_UpdateFormFieldAnnotation, which replies with
    /// EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumUpdateFormFieldAnnotationRequestP> __Marshaller_dalranor_PdfiumUpdateFormFieldAnnotationRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumUpdateFormFieldAnnotationRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_GetFormFields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetFormFieldsRequestP> __Marshaller_dalranor_PdfiumGetFormFieldsRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetFormFieldsRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Form_GetFormFields only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetFormFieldsResultP> __Marshaller_dalranor_PdfiumGetFormFieldsResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetFormFieldsResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_SetFormFont. That call is Unary, so this whole message is
    /// sent at once.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSetFormFontRequestStreamP> __Marshaller_dalranor_PdfiumSetFormFontRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSetFormFontRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Form_SetFormFont. Unlike most setters here, that call returns
    /// a dedicated result type rather than EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSetFormFontResultP> __Marshaller_dalranor_PdfiumSetFormFontResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSetFormFontResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_DisableFormFontFallback.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumDisableFormFontFallbackRequestP> __Marshaller_dalranor_PdfiumDisableFormFontFallbackRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumDisableFormFontFallbackRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Form_DisableFormFontFallback only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumDisableFormFontFallbackResultP> __Marshaller_dalranor_PdfiumDisableFormFontFallbackResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumDisableFormFontFallbackResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Font_ResolveStandardFontName, the first of the font calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumResolveStandardFontNameRequestP> __Marshaller_dalranor_PdfiumResolveStandardFontNameRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumResolveStandardFontNameRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Font_ResolveStandardFontName only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumResolveStandardFontNameResultP> __Marshaller_dalranor_PdfiumResolveStandardFontNameResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumResolveStandardFontNameResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Font_GetStandardFontName.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetStandardFontNameRequestP> __Marshaller_dalranor_PdfiumGetStandardFontNameRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetStandardFontNameRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Font_GetStandardFontName only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetStandardFontNameResultP> __Marshaller_dalranor_PdfiumGetStandardFontNameResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetStandardFontNameResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Font_EmbedViaByteArray, a unary call despite the Stream in the
    /// type name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumEmbedFontViaByteArrayRequestStreamP> __Marshaller_dalranor_PdfiumEmbedFontViaByteArrayRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumEmbedFontViaByteArrayRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Font_EmbedViaByteArray only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumEmbedFontViaByteArrayResultP> __Marshaller_dalranor_PdfiumEmbedFontViaByteArrayResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumEmbedFontViaByteArrayResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Font_GetFontInfoAt.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetFontInfoAtRequestP> __Marshaller_dalranor_PdfiumGetFontInfoAtRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetFontInfoAtRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Font_GetFontInfoAt only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetFontInfoAtResultP> __Marshaller_dalranor_PdfiumGetFontInfoAtResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetFontInfoAtResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Font_AddViaStandardFontName.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddFontViaStandardFontNameRequestP> __Marshaller_dalranor_PdfiumAddFontViaStandardFontNameRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddFontViaStandardFontNameRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Font_AddViaStandardFontName only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddFontViaStandardFontNameResultP> __Marshaller_dalranor_PdfiumAddFontViaStandardFontNameResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddFontViaStandardFontNameResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Font_AddViaStandardFontEnumVal, the enum-valued sibling of the
    /// name-based add call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddFontViaStandardFontEnumValRequestP> __Marshaller_dalranor_PdfiumAddFontViaStandardFontEnumValRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddFontViaStandardFontEnumValRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Font_AddViaStandardFontEnumVal only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddFontViaStandardFontEnumValResultP> __Marshaller_dalranor_PdfiumAddFontViaStandardFontEnumValResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddFontViaStandardFontEnumValResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Font_AddViaByteArray, which is unary like the embed call
    /// above.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddFontViaByteArrayRequestStreamP> __Marshaller_dalranor_PdfiumAddFontViaByteArrayRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddFontViaByteArrayRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Font_AddViaByteArray only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddFontViaByteArrayResultP> __Marshaller_dalranor_PdfiumAddFontViaByteArrayResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddFontViaByteArrayResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Font_FindFonts.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumFindFontsRequestP> __Marshaller_dalranor_PdfiumFindFontsRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumFindFontsRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Font_FindFonts only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumFindFontsResultP> __Marshaller_dalranor_PdfiumFindFontsResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumFindFontsResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Font_UnEmbedFontViaRegexFontName.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumUnEmbedFontViaRegexFontNameRequestP> __Marshaller_dalranor_PdfiumUnEmbedFontViaRegexFontNameRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumUnEmbedFontViaRegexFontNameRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Font_UnEmbedFontViaRegexFontName only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumUnEmbedFontViaRegexFontNameResultP> __Marshaller_dalranor_PdfiumUnEmbedFontViaRegexFontNameResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumUnEmbedFontViaRegexFontNameResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Font_UnEmbedFontViaObjNum.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumUnEmbedFontViaObjNumRequestP> __Marshaller_dalranor_PdfiumUnEmbedFontViaObjNumRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumUnEmbedFontViaObjNumRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Font_UnEmbedFontViaObjNum only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumUnEmbedFontViaObjNumResultP> __Marshaller_dalranor_PdfiumUnEmbedFontViaObjNumResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumUnEmbedFontViaObjNumResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Font_ReplaceViaStandardFontName.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumReplaceFontViaStandardFontNameRequestP> __Marshaller_dalranor_PdfiumReplaceFontViaStandardFontNameRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumReplaceFontViaStandardFontNameRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Font_ReplaceViaStandardFontName only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumReplaceFontViaStandardFontNameResultP> __Marshaller_dalranor_PdfiumReplaceFontViaStandardFontNameResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumReplaceFontViaStandardFontNameResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Font_ReplaceViaStandardFontEnumVal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumReplaceFontViaStandardFontEnumValRequestP> __Marshaller_dalranor_PdfiumReplaceFontViaStandardFontEnumValRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumReplaceFontViaStandardFontEnumValRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Font_ReplaceViaStandardFontEnumVal only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumReplaceFontViaStandardFontEnumValResultP> __Marshaller_dalranor_PdfiumReplaceFontViaStandardFontEnumValResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumReplaceFontViaStandardFontEnumValResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Font_ReplaceViaByteArray, the last font call, also unary.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumReplaceFontViaByteArrayRequestStreamP> __Marshaller_dalranor_PdfiumReplaceFontViaByteArrayRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumReplaceFontViaByteArrayRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Font_ReplaceViaByteArray only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumReplaceFontViaByteArrayResultP> __Marshaller_dalranor_PdfiumReplaceFontViaByteArrayResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumReplaceFontViaByteArrayResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_HeaderFooter_AddTextHeaderFooter. This type is separate from
    /// the Chrome HTML header request near the top.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddTextHeaderFooterRequestP> __Marshaller_dalranor_PdfiumAddTextHeaderFooterRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddTextHeaderFooterRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Image_DrawBitmap, a unary call answered with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumDrawBitmapRequestStreamP> __Marshaller_dalranor_PdfiumDrawBitmapRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumDrawBitmapRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Image_ExtractAllImages, a ServerStreaming call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumExtractAllImagesRequestP> __Marshaller_dalranor_PdfiumExtractAllImagesRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumExtractAllImagesRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for four ServerStreaming calls: ExtractAllImages, ExtractAllRawImages,
    /// PdfToImages and PdfToImagesHighQuality. Each streamed message is decoded separately.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ImagesResultStreamP> __Marshaller_dalranor_ImagesResultStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ImagesResultStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Image_ExtractAllRawImages, which streams ImagesResultStreamP
    /// replies.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumExtractAllRawImagesRequestP> __Marshaller_dalranor_PdfiumExtractAllRawImagesRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumExtractAllRawImagesRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Image_PdfToImages, which streams ImagesResultStreamP replies.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumPdfToImagesRequestP> __Marshaller_dalranor_PdfiumPdfToImagesRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumPdfToImagesRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Image_PdfToImagesHighQuality, which has its own request type
    /// but the same reply marshaller as PdfToImages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumPdfToImagesHighQualityRequestP> __Marshaller_dalranor_PdfiumPdfToImagesHighQualityRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumPdfToImagesHighQualityRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Image_PdfToMultiPageTiffImage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumPdfToMultiPageTiffImageRequestP> __Marshaller_dalranor_PdfiumPdfToMultiPageTiffImageRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumPdfToMultiPageTiffImageRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Image_PdfToMultiPageTiffImage alone. The singular
    /// ImageResultStreamP is not the plural ImagesResultStreamP used by the other image calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ImageResultStreamP> __Marshaller_dalranor_ImageResultStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ImageResultStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Metadata_GetMetadata.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetMetadataRequestP> __Marshaller_dalranor_PdfiumGetMetadataRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetMetadataRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Metadata_GetMetadata only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumMetadataFieldResultP> __Marshaller_dalranor_PdfiumMetadataFieldResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumMetadataFieldResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Metadata_SetMetadata, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSetMetadataRequestP> __Marshaller_dalranor_PdfiumSetMetadataRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSetMetadataRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Metadata_RemoveMetadata, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRemoveMetadataRequestP> __Marshaller_dalranor_PdfiumRemoveMetadataRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRemoveMetadataRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Metadata_GetMetadataKeys.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetMetadataKeysRequestP> __Marshaller_dalranor_PdfiumGetMetadataKeysRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetMetadataKeysRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Metadata_GetMetadataKeys; no other descriptor in this class
    /// uses ListStringResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ListStringResultP> __Marshaller_dalranor_ListStringResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ListStringResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Metadata_GetMetadataDict.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetMetadataDictRequestP> __Marshaller_dalranor_PdfiumGetMetadataDictRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetMetadataDictRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Metadata_GetMetadataDict, the only user of
    /// StringDictionaryResultP here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.StringDictionaryResultP> __Marshaller_dalranor_StringDictionaryResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.StringDictionaryResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Metadata_SetMetadataDict, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSetMetadataDictRequestP> __Marshaller_dalranor_PdfiumSetMetadataDictRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSetMetadataDictRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_RemovePages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRemovePagesRequestP> __Marshaller_dalranor_PdfiumRemovePagesRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRemovePagesRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Page_RemovePages only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRemovePagesResultP> __Marshaller_dalranor_PdfiumRemovePagesResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRemovePagesResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_Merge, which answers with PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumPdfDocumentMergeRequestP> __Marshaller_dalranor_PdfiumPdfDocumentMergeRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumPdfDocumentMergeRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_InsertPdf. Unlike Merge, that call answers with
    /// EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumPdfDocumentInsertRequestP> __Marshaller_dalranor_PdfiumPdfDocumentInsertRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumPdfDocumentInsertRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_GetPageCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPageCountRequestP> __Marshaller_dalranor_PdfiumGetPageCountRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPageCountRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Page_GetPageCount, which uses its own type rather than the
    /// shared IntResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPageCountResultP> __Marshaller_dalranor_PdfiumGetPageCountResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPageCountResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_GetPages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPagesRequestP> __Marshaller_dalranor_PdfiumGetPagesRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPagesRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Page_GetPages only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPagesResultP> __Marshaller_dalranor_PdfiumGetPagesResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPagesResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_GetPage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPageRequestP> __Marshaller_dalranor_PdfiumGetPageRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPageRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Page_GetPage only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPageResultP> __Marshaller_dalranor_PdfiumGetPageResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPageResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_CopyPages, which answers with PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumCopyPagesRequestP> __Marshaller_dalranor_PdfiumCopyPagesRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumCopyPagesRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_SetPagesRotation, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSetPagesRotationRequestP> __Marshaller_dalranor_PdfiumSetPagesRotationRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSetPagesRotationRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_ResizePage, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumResizePageRequestP> __Marshaller_dalranor_PdfiumResizePageRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumResizePageRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_ExtendPage, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumExtendPageRequestP> __Marshaller_dalranor_PdfiumExtendPageRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumExtendPageRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_GetPageBounds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPageBoundsRequestP> __Marshaller_dalranor_PdfiumGetPageBoundsRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPageBoundsRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Page_GetPageBounds; the type name keeps its PResultP ending.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumPageBoundsPResultP> __Marshaller_dalranor_PdfiumPageBoundsPResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumPageBoundsPResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_MergePageObjectsAppend, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumMergePageObjectsAppendRequestP> __Marshaller_dalranor_PdfiumMergePageObjectsAppendRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumMergePageObjectsAppendRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_MergePageObjectsPrepend, which has a separate type from
    /// the Append request.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumMergePageObjectsPrependRequestP> __Marshaller_dalranor_PdfiumMergePageObjectsPrependRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumMergePageObjectsPrependRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_TransformPage, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumTransformPageRequestP> __Marshaller_dalranor_PdfiumTransformPageRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumTransformPageRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Page_AddPage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddPageRequestP> __Marshaller_dalranor_PdfiumAddPageRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddPageRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Page_AddPage only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddPageResultP> __Marshaller_dalranor_PdfiumAddPageResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddPageResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for eight descriptors that take a bare PdfDocumentP: Pdfium_Dispose,
    /// Pdfium_IncrementReference, Pdfium_Copy, Pdfium_GetRevisionCount and the four
    /// Cleaner_Sanitize calls. No descriptor uses it for a reply.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfDocumentP> __Marshaller_dalranor_PdfDocumentP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfDocumentP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_ConvertToPdfA, a unary call that returns PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumConvertToPdfARequestStreamP> __Marshaller_dalranor_PdfiumConvertToPdfARequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumConvertToPdfARequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_ConvertToPdfUA. Unlike ConvertToPdfA, that call returns
    /// EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumConvertToPdfUARequestP> __Marshaller_dalranor_PdfiumConvertToPdfUARequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumConvertToPdfUARequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_ConvertToPdfUAForScreenReader, which replies with
    /// EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumConvertToPdfUAForScreenReaderRequestP> __Marshaller_dalranor_PdfiumConvertToPdfUAForScreenReaderRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumConvertToPdfUAForScreenReaderRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_SetImageAltText, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSetImageAltTextRequestP> __Marshaller_dalranor_PdfiumSetImageAltTextRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSetImageAltTextRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_GetBinaryData, a unary call answered with one
    /// BytesResultStreamP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetBinaryDataRequestStreamP> __Marshaller_dalranor_PdfiumGetBinaryDataRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetBinaryDataRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for the call named Pdfium_FromBytes; the type is called a constructor
    /// stream, but the call sends it as one message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumPdfDocumentConstructorStreamP> __Marshaller_dalranor_PdfiumPdfDocumentConstructorStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumPdfDocumentConstructorStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_GetRevision, which answers with one BytesResultStreamP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetRevisionRequestP> __Marshaller_dalranor_PdfiumGetRevisionRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetRevisionRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_GetPaperSizePreset.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPaperSizePresetRequestP> __Marshaller_dalranor_PdfiumGetPaperSizePresetRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPaperSizePresetRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_GetPaperSizePreset only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPaperSizePresetResultP> __Marshaller_dalranor_PdfiumGetPaperSizePresetResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPaperSizePresetResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_GetFontInfoCollection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetFontInfoCollectionRequestP> __Marshaller_dalranor_PdfiumGetFontInfoCollectionRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetFontInfoCollectionRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Form_GetFontInfoCollection only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetFontInfoCollectionResultP> __Marshaller_dalranor_PdfiumGetFontInfoCollectionResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetFontInfoCollectionResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller shared by Pdfium_Form_GetTextObjectCollection and
    /// Pdfium_Form_GetConsolidatedTextObjectCollection; the server tells the two apart only by wire
    /// name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetTextObjectCollectionRequestP> __Marshaller_dalranor_PdfiumGetTextObjectCollectionRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetTextObjectCollectionRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller shared by the same two text-object calls, so both return messages of the
    /// same shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetTextObjectCollectionResultP> __Marshaller_dalranor_PdfiumGetTextObjectCollectionResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetTextObjectCollectionResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_GetImageObjectCollection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetImageObjectCollectionRequestP> __Marshaller_dalranor_PdfiumGetImageObjectCollectionRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetImageObjectCollectionRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Form_GetImageObjectCollection only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetImageObjectCollectionResultP> __Marshaller_dalranor_PdfiumGetImageObjectCollectionResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetImageObjectCollectionResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_GetPathObjectCollection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPathObjectCollectionRequestP> __Marshaller_dalranor_PdfiumGetPathObjectCollectionRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPathObjectCollectionRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Form_GetPathObjectCollection only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPathObjectCollectionResultP> __Marshaller_dalranor_PdfiumGetPathObjectCollectionResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPathObjectCollectionResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_GetCharObjectCollection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetCharObjectCollectionRequestP> __Marshaller_dalranor_PdfiumGetCharObjectCollectionRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetCharObjectCollectionRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Form_GetCharObjectCollection only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetCharObjectCollectionResultP> __Marshaller_dalranor_PdfiumGetCharObjectCollectionResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetCharObjectCollectionResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Document_GetOcgCollection, grouped under Document rather than
    /// Form in its wire name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetOcgCollectionRequestP> __Marshaller_dalranor_PdfiumGetOcgCollectionRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetOcgCollectionRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Document_GetOcgCollection only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetOcgCollectionResultP> __Marshaller_dalranor_PdfiumGetOcgCollectionResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetOcgCollectionResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Form_PagenateDocument, spelled as it stands, which returns
    /// PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumPagenateDocumentRequestP> __Marshaller_dalranor_PdfiumPagenateDocumentRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumPagenateDocumentRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_OpenNewDocument, which returns PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumOpenNewDocumentRequestP> __Marshaller_dalranor_PdfiumOpenNewDocumentRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumOpenNewDocumentRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_EmbedFileToPdfA, a unary call that returns PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumEmbedFileToPdfARequestStreamP> __Marshaller_dalranor_PdfiumEmbedFileToPdfARequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumEmbedFileToPdfARequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Security_RemovePasswordsAndEncryption, which replies with
    /// EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRemovePasswordsAndEncryptionRequestP> __Marshaller_dalranor_PdfiumRemovePasswordsAndEncryptionRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRemovePasswordsAndEncryptionRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Security_SetPdfSecuritySettings. Unlike the remove call, that
    /// call returns PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSetPdfSecuritySettingsRequestP> __Marshaller_dalranor_PdfiumSetPdfSecuritySettingsRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSetPdfSecuritySettingsRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Security_GetPdfSecuritySettings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPdfSecuritySettingsRequestP> __Marshaller_dalranor_PdfiumGetPdfSecuritySettingsRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPdfSecuritySettingsRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Security_GetPdfSecuritySettings only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetPdfSecuritySettingsResultP> __Marshaller_dalranor_PdfiumGetPdfSecuritySettingsResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetPdfSecuritySettingsResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Signature_Sign, a unary call despite the Stream in the type
    /// name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSignRequestStreamP> __Marshaller_dalranor_PdfiumSignRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSignRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Signature_Sign only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumSignResultP> __Marshaller_dalranor_PdfiumSignResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumSignResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Signature_GetVerifiedSignature, a unary call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetVerifiedSignatureRequestStreamP> __Marshaller_dalranor_PdfiumGetVerifiedSignatureRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetVerifiedSignatureRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Signature_GetVerifiedSignature. The type says Verify while
    /// the wire name says Verified.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetVerifySignatureResultP> __Marshaller_dalranor_PdfiumGetVerifySignatureResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetVerifySignatureResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Signature_RemoveSignatures, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRemoveSignaturesRequestP> __Marshaller_dalranor_PdfiumRemoveSignaturesRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRemoveSignaturesRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Signature_GetSignatureCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetSignatureCountRequestP> __Marshaller_dalranor_PdfiumGetSignatureCountRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetSignatureCountRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Signature_GetSignatureCount only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetSignatureCountResultP> __Marshaller_dalranor_PdfiumGetSignatureCountResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetSignatureCountResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Signature_AddSignatureImage, a unary call answered with
    /// EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumAddSignatureImageRequestStreamP> __Marshaller_dalranor_PdfiumAddSignatureImageRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumAddSignatureImageRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Signature_GetSignatureByteRange.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumGetSignatureByteRangeRequestP> __Marshaller_dalranor_PdfiumGetSignatureByteRangeRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumGetSignatureByteRangeRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Signature_GetSignatureByteRange, the sole user of
    /// IntListResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.IntListResultP> __Marshaller_dalranor_IntListResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.IntListResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Get_Data_To_Sign, the one ClientStreaming call. It decodes each
    /// message the client writes, one at a time, until the client closes its side.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.GetDataToSignRequestStreamP> __Marshaller_dalranor_GetDataToSignRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.GetDataToSignRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Get_Data_To_Sign, decoded once after the client's request stream
    /// ends.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.GetDataToSignResultP> __Marshaller_dalranor_GetDataToSignResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.GetDataToSignResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Text_ExtractAllText, whose reply reuses StringResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumExtractAllTextRequestP> __Marshaller_dalranor_PdfiumExtractAllTextRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumExtractAllTextRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Text_ReplaceText, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumReplaceTextRequestP> __Marshaller_dalranor_PdfiumReplaceTextRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumReplaceTextRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Text_DrawText, the single-item form of DrawTexts.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumDrawTextRequestP> __Marshaller_dalranor_PdfiumDrawTextRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumDrawTextRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Text_DrawTexts. That call is Unary, so all of its content must
    /// fit in one message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumDrawTextsRequestStreamP> __Marshaller_dalranor_PdfiumDrawTextsRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumDrawTextsRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Text_RedactText, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRedactTextRequestP> __Marshaller_dalranor_PdfiumRedactTextRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRedactTextRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Text_RedactRegions.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRedactRegionsRequestP> __Marshaller_dalranor_PdfiumRedactRegionsRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRedactRegionsRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Pdfium_Text_RedactRegions. Unlike RedactText, that call returns a
    /// dedicated result type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumRedactRegionsResultP> __Marshaller_dalranor_PdfiumRedactRegionsResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumRedactRegionsResultP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Pdfium_Stamp_StampBackgroundWatermark, a unary call answered with
    /// EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumStampBackgroundWatermarkRequestStreamP> __Marshaller_dalranor_PdfiumStampBackgroundWatermarkRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumStampBackgroundWatermarkRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for the call whose wire name is Pdfium_Stamp_StampStampFooterWatermark,
    /// with the word Stamp repeated.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.PdfiumStampFooterWatermarkRequestStreamP> __Marshaller_dalranor_PdfiumStampFooterWatermarkRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.PdfiumStampFooterWatermarkRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for System_License_IsValidLicense, which replies with BooleanResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.SystemIsValidLicenseRequestP> __Marshaller_dalranor_SystemIsValidLicenseRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.SystemIsValidLicenseRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for System_License_IsLicensed, which also replies with BooleanResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.SystemIsLicensedRequestP> __Marshaller_dalranor_SystemIsLicensedRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.SystemIsLicensedRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for System_License_SetLicenseKey, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.SystemSetLicenseKeyRequestP> __Marshaller_dalranor_SystemSetLicenseKeyRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.SystemSetLicenseKeyRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for System_Logger_SetIsDebug, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.SystemSetIsDebugRequestP> __Marshaller_dalranor_SystemSetIsDebugRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.SystemSetIsDebugRequestP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Handshake only.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.HandshakeRequestP> __Marshaller_dalranor_HandshakeRequestP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.HandshakeRequestP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Handshake only; this is the one reply type whose name ends in
    /// ResponseP rather than ResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.HandshakeResponseP> __Marshaller_dalranor_HandshakeResponseP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.HandshakeResponseP.Parser.ParseFrom);
    /// <summary>
    /// Request marshaller for Cleaner_ScanPdf, a unary call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ScanPdfRequestStreamP> __Marshaller_dalranor_ScanPdfRequestStreamP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ScanPdfRequestStreamP.Parser.ParseFrom);
    /// <summary>
    /// Response marshaller for Cleaner_ScanPdf. It is the last marshaller, and each descriptor
    /// below depends on the marshallers already being assigned.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Dalranor.ScanResultP> __Marshaller_dalranor_ScanResultP = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Dalranor.ScanResultP.Parser.ParseFrom);

    /// <summary>
    /// Unary descriptor: one ChromeAddHtmlHeaderFooterRequestP in, one EmptyResultP out. The
    /// constructor takes a Marshaller&lt;TRequest&gt; and a Marshaller&lt;TResponse&gt;, so the
    /// generic arguments and the two marshallers must agree or the code does not compile. Every
    /// descriptor from here on reads marshaller fields, and those fields must stay above it or it
    /// captures null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.ChromeAddHtmlHeaderFooterRequestP, global::Dalranor.EmptyResultP> __Method_Chrome_HeaderFooter_AddHtmlHeaderFooter = new grpc::Method<global::Dalranor.ChromeAddHtmlHeaderFooterRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Chrome_HeaderFooter_AddHtmlHeaderFooter",
        __Marshaller_dalranor_ChromeAddHtmlHeaderFooterRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Chrome_Image_ImageToPdf. The Stream suffix on the request type does not change
    /// the shape: a caller sends one request and receives one PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.ChromeImageToPdfRequestStreamP, global::Dalranor.PdfDocumentResultP> __Method_Chrome_Image_ImageToPdf = new grpc::Method<global::Dalranor.ChromeImageToPdfRequestStreamP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Chrome_Image_ImageToPdf",
        __Marshaller_dalranor_ChromeImageToPdfRequestStreamP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Chrome_Image_ImageFilesToPdf, with the same shape and reply type as
    /// Chrome_Image_ImageToPdf but its own request message; the server tells the two apart by wire
    /// name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.ChromeImageFilesToPdfRequestStreamP, global::Dalranor.PdfDocumentResultP> __Method_Chrome_Image_ImageFilesToPdf = new grpc::Method<global::Dalranor.ChromeImageFilesToPdfRequestStreamP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Chrome_Image_ImageFilesToPdf",
        __Marshaller_dalranor_ChromeImageFilesToPdfRequestStreamP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Chrome_Render_MeasureHtml, the only descriptor that returns SizeResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.ChromeRenderMeasureHtmlRequestStreamP, global::Dalranor.SizeResultP> __Method_Chrome_Render_MeasureHtml = new grpc::Method<global::Dalranor.ChromeRenderMeasureHtmlRequestStreamP, global::Dalranor.SizeResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Chrome_Render_MeasureHtml",
        __Marshaller_dalranor_ChromeRenderMeasureHtmlRequestStreamP,
        __Marshaller_dalranor_SizeResultP);

    /// <summary>
    /// Unary call Chrome_Render_FromHtml. The wire string, not the field name, is what the peer
    /// matches on, so renaming the field is harmless but changing the string is not.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.ChromeRenderPdfDocumentFromHtmlRequestStreamP, global::Dalranor.PdfDocumentResultP> __Method_Chrome_Render_FromHtml = new grpc::Method<global::Dalranor.ChromeRenderPdfDocumentFromHtmlRequestStreamP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Chrome_Render_FromHtml",
        __Marshaller_dalranor_ChromeRenderPdfDocumentFromHtmlRequestStreamP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Chrome_Render_FromZipFile, which returns a single PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.ChromeRenderPdfDocumentFromZipFileRequestStreamP, global::Dalranor.PdfDocumentResultP> __Method_Chrome_Render_FromZipFile = new grpc::Method<global::Dalranor.ChromeRenderPdfDocumentFromZipFileRequestStreamP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Chrome_Render_FromZipFile",
        __Marshaller_dalranor_ChromeRenderPdfDocumentFromZipFileRequestStreamP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Chrome_Render_FromUri. Its request type has no Stream suffix, unlike the other
    /// Chrome render requests that return a document.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.ChromeRenderPdfDocumentFromUriRequestP, global::Dalranor.PdfDocumentResultP> __Method_Chrome_Render_FromUri = new grpc::Method<global::Dalranor.ChromeRenderPdfDocumentFromUriRequestP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Chrome_Render_FromUri",
        __Marshaller_dalranor_ChromeRenderPdfDocumentFromUriRequestP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Chrome_Render_ClearCookies with an EmptyResultP reply. On a Grpc.Core client, a
    /// failed call surfaces as an RpcException carrying the status rather than as a reply.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.ChromeClearCookiesRequestP, global::Dalranor.EmptyResultP> __Method_Chrome_Render_ClearCookies = new grpc::Method<global::Dalranor.ChromeClearCookiesRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Chrome_Render_ClearCookies",
        __Marshaller_dalranor_ChromeClearCookiesRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Chrome_Render_ApplyCookies; like ClearCookies just above, it replies with
    /// EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.ChromeApplyCookiesRequestP, global::Dalranor.EmptyResultP> __Method_Chrome_Render_ApplyCookies = new grpc::Method<global::Dalranor.ChromeApplyCookiesRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Chrome_Render_ApplyCookies",
        __Marshaller_dalranor_ChromeApplyCookiesRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call whose wire name is Chrome_Render_RtfToPdf while its request type is the RtfString
    /// stream message. Renaming the field or the type leaves the wire name untouched.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.ChromeRenderPdfDocumentFromRtfStringRequestStreamP, global::Dalranor.PdfDocumentResultP> __Method_Chrome_Render_RtfToPdf = new grpc::Method<global::Dalranor.ChromeRenderPdfDocumentFromRtfStringRequestStreamP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Chrome_Render_RtfToPdf",
        __Marshaller_dalranor_ChromeRenderPdfDocumentFromRtfStringRequestStreamP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Chrome_Render_FromHtmlFile, which returns PdfDocumentResultP like FromHtml but
    /// takes a distinct request type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.ChromeRenderPdfDocumentFromHtmlFileRequestStreamP, global::Dalranor.PdfDocumentResultP> __Method_Chrome_Render_FromHtmlFile = new grpc::Method<global::Dalranor.ChromeRenderPdfDocumentFromHtmlFileRequestStreamP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Chrome_Render_FromHtmlFile",
        __Marshaller_dalranor_ChromeRenderPdfDocumentFromHtmlFileRequestStreamP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Chrome_Stamp_ApplyStamp, the last Chrome call, answered with EmptyResultP rather
    /// than a document.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.ChromeApplyStampRequestStreamP, global::Dalranor.EmptyResultP> __Method_Chrome_Stamp_ApplyStamp = new grpc::Method<global::Dalranor.ChromeApplyStampRequestStreamP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Chrome_Stamp_ApplyStamp",
        __Marshaller_dalranor_ChromeApplyStampRequestStreamP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call QPdf_Linearization_IsLinearized, which replies with BooleanResultP, the same type
    /// the license checks use.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfIsLinearizedRequestStreamP, global::Dalranor.BooleanResultP> __Method_QPdf_Linearization_IsLinearized = new grpc::Method<global::Dalranor.QPdfIsLinearizedRequestStreamP, global::Dalranor.BooleanResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "QPdf_Linearization_IsLinearized",
        __Marshaller_dalranor_QPdfIsLinearizedRequestStreamP,
        __Marshaller_dalranor_BooleanResultP);

    /// <summary>
    /// ServerStreaming call QPdf_Linearization_SaveAsLinearized: one QPdfSaveAsLinearizedRequestP
    /// goes out, and the caller reads BytesResultStreamP messages until the server ends the stream.
    /// The shared marshaller decodes each message on its own.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfSaveAsLinearizedRequestP, global::Dalranor.BytesResultStreamP> __Method_QPdf_Linearization_SaveAsLinearized = new grpc::Method<global::Dalranor.QPdfSaveAsLinearizedRequestP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "QPdf_Linearization_SaveAsLinearized",
        __Marshaller_dalranor_QPdfSaveAsLinearizedRequestP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// Unary call QPdf_Linearization_SaveAsLinearizedFromBytes. Although it shares the
    /// BytesResultStreamP reply type with SaveAsLinearized, it yields a single reply, so a caller
    /// must not read it as a stream.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfSaveAsLinearizedFromBytesRequestStreamP, global::Dalranor.BytesResultStreamP> __Method_QPdf_Linearization_SaveAsLinearizedFromBytes = new grpc::Method<global::Dalranor.QPdfSaveAsLinearizedFromBytesRequestStreamP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "QPdf_Linearization_SaveAsLinearizedFromBytes",
        __Marshaller_dalranor_QPdfSaveAsLinearizedFromBytesRequestStreamP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// Unary call QPdf_Linearization_LinearizeInMemoryFromId, which takes a
    /// QPdfLinearizeInMemoryRequestIdP and returns one BytesResultStreamP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfLinearizeInMemoryRequestIdP, global::Dalranor.BytesResultStreamP> __Method_QPdf_Linearization_LinearizeInMemoryFromId = new grpc::Method<global::Dalranor.QPdfLinearizeInMemoryRequestIdP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "QPdf_Linearization_LinearizeInMemoryFromId",
        __Marshaller_dalranor_QPdfLinearizeInMemoryRequestIdP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// Unary call QPdf_Linearization_LinearizeInMemory, the Stream-typed counterpart of
    /// LinearizeInMemoryFromId, with the same single-reply shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfLinearizeInMemoryRequestStreamP, global::Dalranor.BytesResultStreamP> __Method_QPdf_Linearization_LinearizeInMemory = new grpc::Method<global::Dalranor.QPdfLinearizeInMemoryRequestStreamP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "QPdf_Linearization_LinearizeInMemory",
        __Marshaller_dalranor_QPdfLinearizeInMemoryRequestStreamP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// ServerStreaming call QPdf_PdfA_CompleteSavingAsPdfA4, which streams BytesResultStreamP
    /// replies after one request.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfCompleteSavingAsPdfA4RequestP, global::Dalranor.BytesResultStreamP> __Method_QPdf_PdfA_CompleteSavingAsPdfA4 = new grpc::Method<global::Dalranor.QPdfCompleteSavingAsPdfA4RequestP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "QPdf_PdfA_CompleteSavingAsPdfA4",
        __Marshaller_dalranor_QPdfCompleteSavingAsPdfA4RequestP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// ServerStreaming call QPdf_PdfUA_CompleteSavingAsPdfUA2. Its wire name groups it under PdfUA,
    /// while the call above is grouped under PdfA.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfCompleteSavingAsPdfUA2RequestP, global::Dalranor.BytesResultStreamP> __Method_QPdf_PdfUA_CompleteSavingAsPdfUA2 = new grpc::Method<global::Dalranor.QPdfCompleteSavingAsPdfUA2RequestP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "QPdf_PdfUA_CompleteSavingAsPdfUA2",
        __Marshaller_dalranor_QPdfCompleteSavingAsPdfUA2RequestP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// ServerStreaming call QPdf_Compression_CompressAndSaveAs, the first of the compression calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfCompressAndSaveAsRequestP, global::Dalranor.BytesResultStreamP> __Method_QPdf_Compression_CompressAndSaveAs = new grpc::Method<global::Dalranor.QPdfCompressAndSaveAsRequestP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "QPdf_Compression_CompressAndSaveAs",
        __Marshaller_dalranor_QPdfCompressAndSaveAsRequestP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// Unary call QPdf_Compression_CompressAndSaveAsFromBytes: one request and one
    /// BytesResultStreamP, unlike the streaming CompressAndSaveAs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfCompressAndSaveAsFromBytesRequestStreamP, global::Dalranor.BytesResultStreamP> __Method_QPdf_Compression_CompressAndSaveAsFromBytes = new grpc::Method<global::Dalranor.QPdfCompressAndSaveAsFromBytesRequestStreamP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "QPdf_Compression_CompressAndSaveAsFromBytes",
        __Marshaller_dalranor_QPdfCompressAndSaveAsFromBytesRequestStreamP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// Unary call QPdf_Compression_CompressInMemoryFromId, which returns one BytesResultStreamP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfCompressInMemoryRequestIdP, global::Dalranor.BytesResultStreamP> __Method_QPdf_Compression_CompressInMemoryFromId = new grpc::Method<global::Dalranor.QPdfCompressInMemoryRequestIdP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "QPdf_Compression_CompressInMemoryFromId",
        __Marshaller_dalranor_QPdfCompressInMemoryRequestIdP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// Unary call QPdf_Compression_CompressInMemory, with the same reply shape as its Id-based
    /// sibling.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfCompressInMemoryRequestStreamP, global::Dalranor.BytesResultStreamP> __Method_QPdf_Compression_CompressInMemory = new grpc::Method<global::Dalranor.QPdfCompressInMemoryRequestStreamP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "QPdf_Compression_CompressInMemory",
        __Marshaller_dalranor_QPdfCompressInMemoryRequestStreamP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// ServerStreaming call QPdf_Compression_CompressAndSaveAsAdvanced, which streams
    /// BytesResultStreamP replies.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfCompressAndSaveAsAdvancedRequestP, global::Dalranor.BytesResultStreamP> __Method_QPdf_Compression_CompressAndSaveAsAdvanced = new grpc::Method<global::Dalranor.QPdfCompressAndSaveAsAdvancedRequestP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "QPdf_Compression_CompressAndSaveAsAdvanced",
        __Marshaller_dalranor_QPdfCompressAndSaveAsAdvancedRequestP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// ServerStreaming call QPdf_Compression_CompressAndSaveAsAdvancedFromBytes. Its request type
    /// ends in RequestStreamP, yet the client still sends a single request; only the responses
    /// stream.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfCompressAndSaveAsAdvancedFromBytesRequestStreamP, global::Dalranor.BytesResultStreamP> __Method_QPdf_Compression_CompressAndSaveAsAdvancedFromBytes = new grpc::Method<global::Dalranor.QPdfCompressAndSaveAsAdvancedFromBytesRequestStreamP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "QPdf_Compression_CompressAndSaveAsAdvancedFromBytes",
        __Marshaller_dalranor_QPdfCompressAndSaveAsAdvancedFromBytesRequestStreamP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// Unary call QPdf_Json_ToJson, which returns a StringResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfToJsonRequestStreamP, global::Dalranor.StringResultP> __Method_QPdf_Json_ToJson = new grpc::Method<global::Dalranor.QPdfToJsonRequestStreamP, global::Dalranor.StringResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "QPdf_Json_ToJson",
        __Marshaller_dalranor_QPdfToJsonRequestStreamP,
        __Marshaller_dalranor_StringResultP);

    /// <summary>
    /// Unary call QPdf_Json_SaveAsJson, which returns one BytesResultStreamP rather than a string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.QPdfSaveAsJsonRequestStreamP, global::Dalranor.BytesResultStreamP> __Method_QPdf_Json_SaveAsJson = new grpc::Method<global::Dalranor.QPdfSaveAsJsonRequestStreamP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "QPdf_Json_SaveAsJson",
        __Marshaller_dalranor_QPdfSaveAsJsonRequestStreamP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// Unary call Pdfium_Annotation_AddTextAnnotation with an IntResultP reply; it is the first of
    /// the Pdfium descriptors.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumAddTextAnnotationRequestP, global::Dalranor.IntResultP> __Method_Pdfium_Annotation_AddTextAnnotation = new grpc::Method<global::Dalranor.PdfiumAddTextAnnotationRequestP, global::Dalranor.IntResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Annotation_AddTextAnnotation",
        __Marshaller_dalranor_PdfiumAddTextAnnotationRequestP,
        __Marshaller_dalranor_IntResultP);

    /// <summary>
    /// Unary call Pdfium_Annotation_EditTextAnnotation with an EmptyResultP reply.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumEditTextAnnotationRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Annotation_EditTextAnnotation = new grpc::Method<global::Dalranor.PdfiumEditTextAnnotationRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Annotation_EditTextAnnotation",
        __Marshaller_dalranor_PdfiumEditTextAnnotationRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call whose wire name ends in RequestP: Pdfium_Annotation_GetAnnotationCountRequestP.
    /// The peer must register that exact string, suffix included, or the call is not found.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetAnnotationCountRequestP, global::Dalranor.IntResultP> __Method_Pdfium_Annotation_GetAnnotationCountRequestP = new grpc::Method<global::Dalranor.PdfiumGetAnnotationCountRequestP, global::Dalranor.IntResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Annotation_GetAnnotationCountRequestP",
        __Marshaller_dalranor_PdfiumGetAnnotationCountRequestP,
        __Marshaller_dalranor_IntResultP);

    /// <summary>
    /// Unary call Pdfium_Annotation_GetAnnotationsRequestP, which also carries the RequestP suffix
    /// in its wire name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetAnnotationsRequestP, global::Dalranor.PdfiumGetAnnotationsResultP> __Method_Pdfium_Annotation_GetAnnotationsRequestP = new grpc::Method<global::Dalranor.PdfiumGetAnnotationsRequestP, global::Dalranor.PdfiumGetAnnotationsResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Annotation_GetAnnotationsRequestP",
        __Marshaller_dalranor_PdfiumGetAnnotationsRequestP,
        __Marshaller_dalranor_PdfiumGetAnnotationsResultP);

    /// <summary>
    /// Unary call Pdfium_Annotation_GetTextAnnotationRequestP. It takes a
    /// PdfiumGetAnnotationRequestP and replies with a PdfiumGetTextAnnotationResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetAnnotationRequestP, global::Dalranor.PdfiumGetTextAnnotationResultP> __Method_Pdfium_Annotation_GetTextAnnotationRequestP = new grpc::Method<global::Dalranor.PdfiumGetAnnotationRequestP, global::Dalranor.PdfiumGetTextAnnotationResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Annotation_GetTextAnnotationRequestP",
        __Marshaller_dalranor_PdfiumGetAnnotationRequestP,
        __Marshaller_dalranor_PdfiumGetTextAnnotationResultP);

    /// <summary>
    /// Unary call Pdfium_Annotation_RemoveAnnotation, which replies with IntResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumRemoveAnnotationRequestP, global::Dalranor.IntResultP> __Method_Pdfium_Annotation_RemoveAnnotation = new grpc::Method<global::Dalranor.PdfiumRemoveAnnotationRequestP, global::Dalranor.IntResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Annotation_RemoveAnnotation",
        __Marshaller_dalranor_PdfiumRemoveAnnotationRequestP,
        __Marshaller_dalranor_IntResultP);

    /// <summary>
    /// Unary call Pdfium_Annotation_AddLinkAnnotation, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumAddLinkAnnotationRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Annotation_AddLinkAnnotation = new grpc::Method<global::Dalranor.PdfiumAddLinkAnnotationRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Annotation_AddLinkAnnotation",
        __Marshaller_dalranor_PdfiumAddLinkAnnotationRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Attachment_GetPdfAttachmentCount, which has its own dedicated reply type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetPdfAttachmentCountRequestP, global::Dalranor.PdfiumGetPdfAttachmentCountResultP> __Method_Pdfium_Attachment_GetPdfAttachmentCount = new grpc::Method<global::Dalranor.PdfiumGetPdfAttachmentCountRequestP, global::Dalranor.PdfiumGetPdfAttachmentCountResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Attachment_GetPdfAttachmentCount",
        __Marshaller_dalranor_PdfiumGetPdfAttachmentCountRequestP,
        __Marshaller_dalranor_PdfiumGetPdfAttachmentCountResultP);

    /// <summary>
    /// Unary call Pdfium_Attachment_GetPdfAttachmentName.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetPdfAttachmentNameRequestP, global::Dalranor.PdfiumGetPdfAttachmentNameResultP> __Method_Pdfium_Attachment_GetPdfAttachmentName = new grpc::Method<global::Dalranor.PdfiumGetPdfAttachmentNameRequestP, global::Dalranor.PdfiumGetPdfAttachmentNameResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Attachment_GetPdfAttachmentName",
        __Marshaller_dalranor_PdfiumGetPdfAttachmentNameRequestP,
        __Marshaller_dalranor_PdfiumGetPdfAttachmentNameResultP);

    /// <summary>
    /// Unary call Pdfium_Attachment_GetPdfAttachmentData. The reply type is named as a stream, but
    /// the shape is Unary, so exactly one reply arrives.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetPdfAttachmentDataRequestP, global::Dalranor.PdfiumGetPdfAttachmentDataResultStreamP> __Method_Pdfium_Attachment_GetPdfAttachmentData = new grpc::Method<global::Dalranor.PdfiumGetPdfAttachmentDataRequestP, global::Dalranor.PdfiumGetPdfAttachmentDataResultStreamP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Attachment_GetPdfAttachmentData",
        __Marshaller_dalranor_PdfiumGetPdfAttachmentDataRequestP,
        __Marshaller_dalranor_PdfiumGetPdfAttachmentDataResultStreamP);

    /// <summary>
    /// Unary call Pdfium_Attachment_AddPdfAttachment, which replies with its own result type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumAddPdfAttachmentRequestP, global::Dalranor.PdfiumAddPdfAttachmentResultP> __Method_Pdfium_Attachment_AddPdfAttachment = new grpc::Method<global::Dalranor.PdfiumAddPdfAttachmentRequestP, global::Dalranor.PdfiumAddPdfAttachmentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Attachment_AddPdfAttachment",
        __Marshaller_dalranor_PdfiumAddPdfAttachmentRequestP,
        __Marshaller_dalranor_PdfiumAddPdfAttachmentResultP);

    /// <summary>
    /// Unary call Pdfium_Attachment_RemovePdfAttachment, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumRemovePdfAttachmentRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Attachment_RemovePdfAttachment = new grpc::Method<global::Dalranor.PdfiumRemovePdfAttachmentRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Attachment_RemovePdfAttachment",
        __Marshaller_dalranor_PdfiumRemovePdfAttachmentRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Attachment_SetPdfAttachmentData: a stream-named request, sent as one
    /// message, and an EmptyResultP reply.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumSetPdfAttachmentDataRequestStreamP, global::Dalranor.EmptyResultP> __Method_Pdfium_Attachment_SetPdfAttachmentData = new grpc::Method<global::Dalranor.PdfiumSetPdfAttachmentDataRequestStreamP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Attachment_SetPdfAttachmentData",
        __Marshaller_dalranor_PdfiumSetPdfAttachmentDataRequestStreamP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_BackgroundForeground_AddBackgroundForeground, which replies with
    /// EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumAddBackgroundForegroundRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_BackgroundForeground_AddBackgroundForeground = new grpc::Method<global::Dalranor.PdfiumAddBackgroundForegroundRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_BackgroundForeground_AddBackgroundForeground",
        __Marshaller_dalranor_PdfiumAddBackgroundForegroundRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Bookmark_InsertBookmark, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumInsertBookmarkRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Bookmark_InsertBookmark = new grpc::Method<global::Dalranor.PdfiumInsertBookmarkRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Bookmark_InsertBookmark",
        __Marshaller_dalranor_PdfiumInsertBookmarkRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Bookmark_GetBookmarksDescriptor, which replies with its own descriptor
    /// result type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetBookmarksDescriptorRequestP, global::Dalranor.PdfiumGetBookmarksDescriptorResultP> __Method_Pdfium_Bookmark_GetBookmarksDescriptor = new grpc::Method<global::Dalranor.PdfiumGetBookmarksDescriptorRequestP, global::Dalranor.PdfiumGetBookmarksDescriptorResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Bookmark_GetBookmarksDescriptor",
        __Marshaller_dalranor_PdfiumGetBookmarksDescriptorRequestP,
        __Marshaller_dalranor_PdfiumGetBookmarksDescriptorResultP);

    /// <summary>
    /// Unary call Pdfium_Bookmark_RemoveBookmarks, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumRemoveBookmarksRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Bookmark_RemoveBookmarks = new grpc::Method<global::Dalranor.PdfiumRemoveBookmarksRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Bookmark_RemoveBookmarks",
        __Marshaller_dalranor_PdfiumRemoveBookmarksRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Compress_CompressImages, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumCompressImagesRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Compress_CompressImages = new grpc::Method<global::Dalranor.PdfiumCompressImagesRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Compress_CompressImages",
        __Marshaller_dalranor_PdfiumCompressImagesRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Compress_RemoveStructTree, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumRemoveStructTreeRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Compress_RemoveStructTree = new grpc::Method<global::Dalranor.PdfiumRemoveStructTreeRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Compress_RemoveStructTree",
        __Marshaller_dalranor_PdfiumRemoveStructTreeRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Form_GetForm, the first of the form calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetFormRequestP, global::Dalranor.PdfiumGetFormResultP> __Method_Pdfium_Form_GetForm = new grpc::Method<global::Dalranor.PdfiumGetFormRequestP, global::Dalranor.PdfiumGetFormResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_GetForm",
        __Marshaller_dalranor_PdfiumGetFormRequestP,
        __Marshaller_dalranor_PdfiumGetFormResultP);

    /// <summary>
    /// Unary call Pdfium_Form_GetFieldValue.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetFormFieldValueRequestP, global::Dalranor.PdfiumGetFormFieldValueResultP> __Method_Pdfium_Form_GetFieldValue = new grpc::Method<global::Dalranor.PdfiumGetFormFieldValueRequestP, global::Dalranor.PdfiumGetFormFieldValueResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_GetFieldValue",
        __Marshaller_dalranor_PdfiumGetFormFieldValueRequestP,
        __Marshaller_dalranor_PdfiumGetFormFieldValueResultP);

    /// <summary>
    /// Unary call Pdfium_Form_GetFieldIsReadOnly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetFormFieldIsReadOnlyRequestP, global::Dalranor.PdfiumGetFormFieldIsReadOnlyResultP> __Method_Pdfium_Form_GetFieldIsReadOnly = new grpc::Method<global::Dalranor.PdfiumGetFormFieldIsReadOnlyRequestP, global::Dalranor.PdfiumGetFormFieldIsReadOnlyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_GetFieldIsReadOnly",
        __Marshaller_dalranor_PdfiumGetFormFieldIsReadOnlyRequestP,
        __Marshaller_dalranor_PdfiumGetFormFieldIsReadOnlyResultP);

    /// <summary>
    /// Unary call Pdfium_Form_GetComboboxSelectedIndex.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetComboboxSelectedIndexRequestP, global::Dalranor.PdfiumGetComboboxSelectedIndexResultP> __Method_Pdfium_Form_GetComboboxSelectedIndex = new grpc::Method<global::Dalranor.PdfiumGetComboboxSelectedIndexRequestP, global::Dalranor.PdfiumGetComboboxSelectedIndexResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_GetComboboxSelectedIndex",
        __Marshaller_dalranor_PdfiumGetComboboxSelectedIndexRequestP,
        __Marshaller_dalranor_PdfiumGetComboboxSelectedIndexResultP);

    /// <summary>
    /// Unary call Pdfium_Form_GetComboboxOptions.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetComboboxOptionsRequestP, global::Dalranor.PdfiumGetComboboxOptionsResultP> __Method_Pdfium_Form_GetComboboxOptions = new grpc::Method<global::Dalranor.PdfiumGetComboboxOptionsRequestP, global::Dalranor.PdfiumGetComboboxOptionsResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_GetComboboxOptions",
        __Marshaller_dalranor_PdfiumGetComboboxOptionsRequestP,
        __Marshaller_dalranor_PdfiumGetComboboxOptionsResultP);

    /// <summary>
    /// Unary call Pdfium_Form_RenameField, which replies with PdfiumRenameFormFieldResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumRenameFieldRequestP, global::Dalranor.PdfiumRenameFormFieldResultP> __Method_Pdfium_Form_RenameField = new grpc::Method<global::Dalranor.PdfiumRenameFieldRequestP, global::Dalranor.PdfiumRenameFormFieldResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_RenameField",
        __Marshaller_dalranor_PdfiumRenameFieldRequestP,
        __Marshaller_dalranor_PdfiumRenameFormFieldResultP);

    /// <summary>
    /// Unary call Pdfium_Form_SetFieldValue, which takes PdfiumSetFormFieldValueRequestP. Keep it
    /// apart from Pdfium_Form_SetFormFieldValue further down, which has another wire name and
    /// request type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumSetFormFieldValueRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Form_SetFieldValue = new grpc::Method<global::Dalranor.PdfiumSetFormFieldValueRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_SetFieldValue",
        __Marshaller_dalranor_PdfiumSetFormFieldValueRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Form_SetFieldFont, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumSetFormFieldFontRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Form_SetFieldFont = new grpc::Method<global::Dalranor.PdfiumSetFormFieldFontRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_SetFieldFont",
        __Marshaller_dalranor_PdfiumSetFormFieldFontRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Form_FlattenForm, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumFlattenFormRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Form_FlattenForm = new grpc::Method<global::Dalranor.PdfiumFlattenFormRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_FlattenForm",
        __Marshaller_dalranor_PdfiumFlattenFormRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Form_SetFormFieldIsReadOnly. Its wire name has the word Form that the
    /// getter GetFieldIsReadOnly lacks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumSetFormFieldIsReadOnlyRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Form_SetFormFieldIsReadOnly = new grpc::Method<global::Dalranor.PdfiumSetFormFieldIsReadOnlyRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_SetFormFieldIsReadOnly",
        __Marshaller_dalranor_PdfiumSetFormFieldIsReadOnlyRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Form_AddFormField, which replies with IntResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumAddFormFieldRequestP, global::Dalranor.IntResultP> __Method_Pdfium_Form_AddFormField = new grpc::Method<global::Dalranor.PdfiumAddFormFieldRequestP, global::Dalranor.IntResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_AddFormField",
        __Marshaller_dalranor_PdfiumAddFormFieldRequestP,
        __Marshaller_dalranor_IntResultP);

    /// <summary>
    /// Unary call Pdfium_Form_AddFormFieldAnnotation, which also replies with IntResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumAddFormFieldAnnotationRequestP, global::Dalranor.IntResultP> __Method_Pdfium_Form_AddFormFieldAnnotation = new grpc::Method<global::Dalranor.PdfiumAddFormFieldAnnotationRequestP, global::Dalranor.IntResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_AddFormFieldAnnotation",
        __Marshaller_dalranor_PdfiumAddFormFieldAnnotationRequestP,
        __Marshaller_dalranor_IntResultP);

    /// <summary>
    /// Unary call Pdfium_Form_RemoveFormField, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumRemoveFormFieldRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Form_RemoveFormField = new grpc::Method<global::Dalranor.PdfiumRemoveFormFieldRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_RemoveFormField",
        __Marshaller_dalranor_PdfiumRemoveFormFieldRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Form_RemoveFormFieldAnnotation, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumRemoveFormFieldAnnotationRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Form_RemoveFormFieldAnnotation = new grpc::Method<global::Dalranor.PdfiumRemoveFormFieldAnnotationRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_RemoveFormFieldAnnotation",
        __Marshaller_dalranor_PdfiumRemoveFormFieldAnnotationRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Form_SetFormFieldValue, which takes PdfiumSetFormFieldValue2RequestP; the
    /// field name matches the wire name, not the type name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumSetFormFieldValue2RequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Form_SetFormFieldValue = new grpc::Method<global::Dalranor.PdfiumSetFormFieldValue2RequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_SetFormFieldValue",
        __Marshaller_dalranor_PdfiumSetFormFieldValue2RequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Form_UpdateFormField, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumUpdateFormFieldRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Form_UpdateFormField = new grpc::Method<global::Dalranor.PdfiumUpdateFormFieldRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_UpdateFormField",
        __Marshaller_dalranor_PdfiumUpdateFormFieldRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Form_UpdateFormFieldAnnotation, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumUpdateFormFieldAnnotationRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Form_UpdateFormFieldAnnotation = new grpc::Method<global::Dalranor.PdfiumUpdateFormFieldAnnotationRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_UpdateFormFieldAnnotation",
        __Marshaller_dalranor_PdfiumUpdateFormFieldAnnotationRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Form_GetFormFields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetFormFieldsRequestP, global::Dalranor.PdfiumGetFormFieldsResultP> __Method_Pdfium_Form_GetFormFields = new grpc::Method<global::Dalranor.PdfiumGetFormFieldsRequestP, global::Dalranor.PdfiumGetFormFieldsResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_GetFormFields",
        __Marshaller_dalranor_PdfiumGetFormFieldsRequestP,
        __Marshaller_dalranor_PdfiumGetFormFieldsResultP);

    /// <summary>
    /// Unary call Pdfium_Form_SetFormFont: one stream-named request sent as one message, and a
    /// dedicated PdfiumSetFormFontResultP reply.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumSetFormFontRequestStreamP, global::Dalranor.PdfiumSetFormFontResultP> __Method_Pdfium_Form_SetFormFont = new grpc::Method<global::Dalranor.PdfiumSetFormFontRequestStreamP, global::Dalranor.PdfiumSetFormFontResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_SetFormFont",
        __Marshaller_dalranor_PdfiumSetFormFontRequestStreamP,
        __Marshaller_dalranor_PdfiumSetFormFontResultP);

    /// <summary>
    /// Unary call Pdfium_Form_DisableFormFontFallback, which has a dedicated reply type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumDisableFormFontFallbackRequestP, global::Dalranor.PdfiumDisableFormFontFallbackResultP> __Method_Pdfium_Form_DisableFormFontFallback = new grpc::Method<global::Dalranor.PdfiumDisableFormFontFallbackRequestP, global::Dalranor.PdfiumDisableFormFontFallbackResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_DisableFormFontFallback",
        __Marshaller_dalranor_PdfiumDisableFormFontFallbackRequestP,
        __Marshaller_dalranor_PdfiumDisableFormFontFallbackResultP);

    /// <summary>
    /// Unary call Pdfium_Font_ResolveStandardFontName, the first of the font calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumResolveStandardFontNameRequestP, global::Dalranor.PdfiumResolveStandardFontNameResultP> __Method_Pdfium_Font_ResolveStandardFontName = new grpc::Method<global::Dalranor.PdfiumResolveStandardFontNameRequestP, global::Dalranor.PdfiumResolveStandardFontNameResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Font_ResolveStandardFontName",
        __Marshaller_dalranor_PdfiumResolveStandardFontNameRequestP,
        __Marshaller_dalranor_PdfiumResolveStandardFontNameResultP);

    /// <summary>
    /// Unary call Pdfium_Font_GetStandardFontName.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetStandardFontNameRequestP, global::Dalranor.PdfiumGetStandardFontNameResultP> __Method_Pdfium_Font_GetStandardFontName = new grpc::Method<global::Dalranor.PdfiumGetStandardFontNameRequestP, global::Dalranor.PdfiumGetStandardFontNameResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Font_GetStandardFontName",
        __Marshaller_dalranor_PdfiumGetStandardFontNameRequestP,
        __Marshaller_dalranor_PdfiumGetStandardFontNameResultP);

    /// <summary>
    /// Unary call Pdfium_Font_EmbedViaByteArray. The field and wire names drop the word Font that
    /// the message types carry.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumEmbedFontViaByteArrayRequestStreamP, global::Dalranor.PdfiumEmbedFontViaByteArrayResultP> __Method_Pdfium_Font_EmbedViaByteArray = new grpc::Method<global::Dalranor.PdfiumEmbedFontViaByteArrayRequestStreamP, global::Dalranor.PdfiumEmbedFontViaByteArrayResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Font_EmbedViaByteArray",
        __Marshaller_dalranor_PdfiumEmbedFontViaByteArrayRequestStreamP,
        __Marshaller_dalranor_PdfiumEmbedFontViaByteArrayResultP);

    /// <summary>
    /// Unary call Pdfium_Font_GetFontInfoAt.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetFontInfoAtRequestP, global::Dalranor.PdfiumGetFontInfoAtResultP> __Method_Pdfium_Font_GetFontInfoAt = new grpc::Method<global::Dalranor.PdfiumGetFontInfoAtRequestP, global::Dalranor.PdfiumGetFontInfoAtResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Font_GetFontInfoAt",
        __Marshaller_dalranor_PdfiumGetFontInfoAtRequestP,
        __Marshaller_dalranor_PdfiumGetFontInfoAtResultP);

    /// <summary>
    /// Unary call Pdfium_Font_AddViaStandardFontName.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumAddFontViaStandardFontNameRequestP, global::Dalranor.PdfiumAddFontViaStandardFontNameResultP> __Method_Pdfium_Font_AddViaStandardFontName = new grpc::Method<global::Dalranor.PdfiumAddFontViaStandardFontNameRequestP, global::Dalranor.PdfiumAddFontViaStandardFontNameResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Font_AddViaStandardFontName",
        __Marshaller_dalranor_PdfiumAddFontViaStandardFontNameRequestP,
        __Marshaller_dalranor_PdfiumAddFontViaStandardFontNameResultP);

    /// <summary>
    /// Unary call Pdfium_Font_AddViaStandardFontEnumVal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumAddFontViaStandardFontEnumValRequestP, global::Dalranor.PdfiumAddFontViaStandardFontEnumValResultP> __Method_Pdfium_Font_AddViaStandardFontEnumVal = new grpc::Method<global::Dalranor.PdfiumAddFontViaStandardFontEnumValRequestP, global::Dalranor.PdfiumAddFontViaStandardFontEnumValResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Font_AddViaStandardFontEnumVal",
        __Marshaller_dalranor_PdfiumAddFontViaStandardFontEnumValRequestP,
        __Marshaller_dalranor_PdfiumAddFontViaStandardFontEnumValResultP);

    /// <summary>
    /// Unary call Pdfium_Font_AddViaByteArray, whose request type is named as a stream but is sent
    /// as one message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumAddFontViaByteArrayRequestStreamP, global::Dalranor.PdfiumAddFontViaByteArrayResultP> __Method_Pdfium_Font_AddViaByteArray = new grpc::Method<global::Dalranor.PdfiumAddFontViaByteArrayRequestStreamP, global::Dalranor.PdfiumAddFontViaByteArrayResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Font_AddViaByteArray",
        __Marshaller_dalranor_PdfiumAddFontViaByteArrayRequestStreamP,
        __Marshaller_dalranor_PdfiumAddFontViaByteArrayResultP);

    /// <summary>
    /// Unary call Pdfium_Font_FindFonts.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumFindFontsRequestP, global::Dalranor.PdfiumFindFontsResultP> __Method_Pdfium_Font_FindFonts = new grpc::Method<global::Dalranor.PdfiumFindFontsRequestP, global::Dalranor.PdfiumFindFontsResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Font_FindFonts",
        __Marshaller_dalranor_PdfiumFindFontsRequestP,
        __Marshaller_dalranor_PdfiumFindFontsResultP);

    /// <summary>
    /// Unary call Pdfium_Font_UnEmbedFontViaRegexFontName.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumUnEmbedFontViaRegexFontNameRequestP, global::Dalranor.PdfiumUnEmbedFontViaRegexFontNameResultP> __Method_Pdfium_Font_UnEmbedFontViaRegexFontName = new grpc::Method<global::Dalranor.PdfiumUnEmbedFontViaRegexFontNameRequestP, global::Dalranor.PdfiumUnEmbedFontViaRegexFontNameResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Font_UnEmbedFontViaRegexFontName",
        __Marshaller_dalranor_PdfiumUnEmbedFontViaRegexFontNameRequestP,
        __Marshaller_dalranor_PdfiumUnEmbedFontViaRegexFontNameResultP);

    /// <summary>
    /// Unary call Pdfium_Font_UnEmbedFontViaObjNum.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumUnEmbedFontViaObjNumRequestP, global::Dalranor.PdfiumUnEmbedFontViaObjNumResultP> __Method_Pdfium_Font_UnEmbedFontViaObjNum = new grpc::Method<global::Dalranor.PdfiumUnEmbedFontViaObjNumRequestP, global::Dalranor.PdfiumUnEmbedFontViaObjNumResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Font_UnEmbedFontViaObjNum",
        __Marshaller_dalranor_PdfiumUnEmbedFontViaObjNumRequestP,
        __Marshaller_dalranor_PdfiumUnEmbedFontViaObjNumResultP);

    /// <summary>
    /// Unary call Pdfium_Font_ReplaceViaStandardFontName.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumReplaceFontViaStandardFontNameRequestP, global::Dalranor.PdfiumReplaceFontViaStandardFontNameResultP> __Method_Pdfium_Font_ReplaceViaStandardFontName = new grpc::Method<global::Dalranor.PdfiumReplaceFontViaStandardFontNameRequestP, global::Dalranor.PdfiumReplaceFontViaStandardFontNameResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Font_ReplaceViaStandardFontName",
        __Marshaller_dalranor_PdfiumReplaceFontViaStandardFontNameRequestP,
        __Marshaller_dalranor_PdfiumReplaceFontViaStandardFontNameResultP);

    /// <summary>
    /// Unary call Pdfium_Font_ReplaceViaStandardFontEnumVal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumReplaceFontViaStandardFontEnumValRequestP, global::Dalranor.PdfiumReplaceFontViaStandardFontEnumValResultP> __Method_Pdfium_Font_ReplaceViaStandardFontEnumVal = new grpc::Method<global::Dalranor.PdfiumReplaceFontViaStandardFontEnumValRequestP, global::Dalranor.PdfiumReplaceFontViaStandardFontEnumValResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Font_ReplaceViaStandardFontEnumVal",
        __Marshaller_dalranor_PdfiumReplaceFontViaStandardFontEnumValRequestP,
        __Marshaller_dalranor_PdfiumReplaceFontViaStandardFontEnumValResultP);

    /// <summary>
    /// Unary call Pdfium_Font_ReplaceViaByteArray, the last font call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumReplaceFontViaByteArrayRequestStreamP, global::Dalranor.PdfiumReplaceFontViaByteArrayResultP> __Method_Pdfium_Font_ReplaceViaByteArray = new grpc::Method<global::Dalranor.PdfiumReplaceFontViaByteArrayRequestStreamP, global::Dalranor.PdfiumReplaceFontViaByteArrayResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Font_ReplaceViaByteArray",
        __Marshaller_dalranor_PdfiumReplaceFontViaByteArrayRequestStreamP,
        __Marshaller_dalranor_PdfiumReplaceFontViaByteArrayResultP);

    /// <summary>
    /// Unary call Pdfium_HeaderFooter_AddTextHeaderFooter, which replies with EmptyResultP like the
    /// Chrome HTML header call at the top.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumAddTextHeaderFooterRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_HeaderFooter_AddTextHeaderFooter = new grpc::Method<global::Dalranor.PdfiumAddTextHeaderFooterRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_HeaderFooter_AddTextHeaderFooter",
        __Marshaller_dalranor_PdfiumAddTextHeaderFooterRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Image_DrawBitmap, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumDrawBitmapRequestStreamP, global::Dalranor.EmptyResultP> __Method_Pdfium_Image_DrawBitmap = new grpc::Method<global::Dalranor.PdfiumDrawBitmapRequestStreamP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Image_DrawBitmap",
        __Marshaller_dalranor_PdfiumDrawBitmapRequestStreamP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// ServerStreaming call Pdfium_Image_ExtractAllImages. After one request, the caller reads
    /// ImagesResultStreamP messages until the server completes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumExtractAllImagesRequestP, global::Dalranor.ImagesResultStreamP> __Method_Pdfium_Image_ExtractAllImages = new grpc::Method<global::Dalranor.PdfiumExtractAllImagesRequestP, global::Dalranor.ImagesResultStreamP>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "Pdfium_Image_ExtractAllImages",
        __Marshaller_dalranor_PdfiumExtractAllImagesRequestP,
        __Marshaller_dalranor_ImagesResultStreamP);

    /// <summary>
    /// ServerStreaming call Pdfium_Image_ExtractAllRawImages, with the same reply marshaller as
    /// ExtractAllImages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumExtractAllRawImagesRequestP, global::Dalranor.ImagesResultStreamP> __Method_Pdfium_Image_ExtractAllRawImages = new grpc::Method<global::Dalranor.PdfiumExtractAllRawImagesRequestP, global::Dalranor.ImagesResultStreamP>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "Pdfium_Image_ExtractAllRawImages",
        __Marshaller_dalranor_PdfiumExtractAllRawImagesRequestP,
        __Marshaller_dalranor_ImagesResultStreamP);

    /// <summary>
    /// ServerStreaming call Pdfium_Image_PdfToImages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumPdfToImagesRequestP, global::Dalranor.ImagesResultStreamP> __Method_Pdfium_Image_PdfToImages = new grpc::Method<global::Dalranor.PdfiumPdfToImagesRequestP, global::Dalranor.ImagesResultStreamP>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "Pdfium_Image_PdfToImages",
        __Marshaller_dalranor_PdfiumPdfToImagesRequestP,
        __Marshaller_dalranor_ImagesResultStreamP);

    /// <summary>
    /// ServerStreaming call Pdfium_Image_PdfToImagesHighQuality, which has its own request type and
    /// a shared reply type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumPdfToImagesHighQualityRequestP, global::Dalranor.ImagesResultStreamP> __Method_Pdfium_Image_PdfToImagesHighQuality = new grpc::Method<global::Dalranor.PdfiumPdfToImagesHighQualityRequestP, global::Dalranor.ImagesResultStreamP>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "Pdfium_Image_PdfToImagesHighQuality",
        __Marshaller_dalranor_PdfiumPdfToImagesHighQualityRequestP,
        __Marshaller_dalranor_ImagesResultStreamP);

    /// <summary>
    /// ServerStreaming call Pdfium_Image_PdfToMultiPageTiffImage, the only call that streams
    /// ImageResultStreamP rather than ImagesResultStreamP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumPdfToMultiPageTiffImageRequestP, global::Dalranor.ImageResultStreamP> __Method_Pdfium_Image_PdfToMultiPageTiffImage = new grpc::Method<global::Dalranor.PdfiumPdfToMultiPageTiffImageRequestP, global::Dalranor.ImageResultStreamP>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "Pdfium_Image_PdfToMultiPageTiffImage",
        __Marshaller_dalranor_PdfiumPdfToMultiPageTiffImageRequestP,
        __Marshaller_dalranor_ImageResultStreamP);

    /// <summary>
    /// Unary call Pdfium_Metadata_GetMetadata, which replies with PdfiumMetadataFieldResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetMetadataRequestP, global::Dalranor.PdfiumMetadataFieldResultP> __Method_Pdfium_Metadata_GetMetadata = new grpc::Method<global::Dalranor.PdfiumGetMetadataRequestP, global::Dalranor.PdfiumMetadataFieldResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Metadata_GetMetadata",
        __Marshaller_dalranor_PdfiumGetMetadataRequestP,
        __Marshaller_dalranor_PdfiumMetadataFieldResultP);

    /// <summary>
    /// Unary call Pdfium_Metadata_SetMetadata, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumSetMetadataRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Metadata_SetMetadata = new grpc::Method<global::Dalranor.PdfiumSetMetadataRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Metadata_SetMetadata",
        __Marshaller_dalranor_PdfiumSetMetadataRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Metadata_RemoveMetadata, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumRemoveMetadataRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Metadata_RemoveMetadata = new grpc::Method<global::Dalranor.PdfiumRemoveMetadataRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Metadata_RemoveMetadata",
        __Marshaller_dalranor_PdfiumRemoveMetadataRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Metadata_GetMetadataKeys, which replies with ListStringResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetMetadataKeysRequestP, global::Dalranor.ListStringResultP> __Method_Pdfium_Metadata_GetMetadataKeys = new grpc::Method<global::Dalranor.PdfiumGetMetadataKeysRequestP, global::Dalranor.ListStringResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Metadata_GetMetadataKeys",
        __Marshaller_dalranor_PdfiumGetMetadataKeysRequestP,
        __Marshaller_dalranor_ListStringResultP);

    /// <summary>
    /// Unary call Pdfium_Metadata_GetMetadataDict, which replies with StringDictionaryResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetMetadataDictRequestP, global::Dalranor.StringDictionaryResultP> __Method_Pdfium_Metadata_GetMetadataDict = new grpc::Method<global::Dalranor.PdfiumGetMetadataDictRequestP, global::Dalranor.StringDictionaryResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Metadata_GetMetadataDict",
        __Marshaller_dalranor_PdfiumGetMetadataDictRequestP,
        __Marshaller_dalranor_StringDictionaryResultP);

    /// <summary>
    /// Unary call Pdfium_Metadata_SetMetadataDict, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumSetMetadataDictRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Metadata_SetMetadataDict = new grpc::Method<global::Dalranor.PdfiumSetMetadataDictRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Metadata_SetMetadataDict",
        __Marshaller_dalranor_PdfiumSetMetadataDictRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Page_RemovePages, which has a dedicated result type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumRemovePagesRequestP, global::Dalranor.PdfiumRemovePagesResultP> __Method_Pdfium_Page_RemovePages = new grpc::Method<global::Dalranor.PdfiumRemovePagesRequestP, global::Dalranor.PdfiumRemovePagesResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_RemovePages",
        __Marshaller_dalranor_PdfiumRemovePagesRequestP,
        __Marshaller_dalranor_PdfiumRemovePagesResultP);

    /// <summary>
    /// Unary call Pdfium_Page_Merge, which returns PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumPdfDocumentMergeRequestP, global::Dalranor.PdfDocumentResultP> __Method_Pdfium_Page_Merge = new grpc::Method<global::Dalranor.PdfiumPdfDocumentMergeRequestP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_Merge",
        __Marshaller_dalranor_PdfiumPdfDocumentMergeRequestP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Pdfium_Page_InsertPdf, which returns EmptyResultP rather than a new document.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumPdfDocumentInsertRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Page_InsertPdf = new grpc::Method<global::Dalranor.PdfiumPdfDocumentInsertRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_InsertPdf",
        __Marshaller_dalranor_PdfiumPdfDocumentInsertRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Page_GetPageCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetPageCountRequestP, global::Dalranor.PdfiumGetPageCountResultP> __Method_Pdfium_Page_GetPageCount = new grpc::Method<global::Dalranor.PdfiumGetPageCountRequestP, global::Dalranor.PdfiumGetPageCountResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_GetPageCount",
        __Marshaller_dalranor_PdfiumGetPageCountRequestP,
        __Marshaller_dalranor_PdfiumGetPageCountResultP);

    /// <summary>
    /// Unary call Pdfium_Page_GetPages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetPagesRequestP, global::Dalranor.PdfiumGetPagesResultP> __Method_Pdfium_Page_GetPages = new grpc::Method<global::Dalranor.PdfiumGetPagesRequestP, global::Dalranor.PdfiumGetPagesResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_GetPages",
        __Marshaller_dalranor_PdfiumGetPagesRequestP,
        __Marshaller_dalranor_PdfiumGetPagesResultP);

    /// <summary>
    /// Unary call Pdfium_Page_GetPage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetPageRequestP, global::Dalranor.PdfiumGetPageResultP> __Method_Pdfium_Page_GetPage = new grpc::Method<global::Dalranor.PdfiumGetPageRequestP, global::Dalranor.PdfiumGetPageResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_GetPage",
        __Marshaller_dalranor_PdfiumGetPageRequestP,
        __Marshaller_dalranor_PdfiumGetPageResultP);

    /// <summary>
    /// Unary call Pdfium_Page_CopyPages, which returns PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumCopyPagesRequestP, global::Dalranor.PdfDocumentResultP> __Method_Pdfium_Page_CopyPages = new grpc::Method<global::Dalranor.PdfiumCopyPagesRequestP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_CopyPages",
        __Marshaller_dalranor_PdfiumCopyPagesRequestP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Pdfium_Page_SetPagesRotation, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumSetPagesRotationRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Page_SetPagesRotation = new grpc::Method<global::Dalranor.PdfiumSetPagesRotationRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_SetPagesRotation",
        __Marshaller_dalranor_PdfiumSetPagesRotationRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Page_ResizePage, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumResizePageRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Page_ResizePage = new grpc::Method<global::Dalranor.PdfiumResizePageRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_ResizePage",
        __Marshaller_dalranor_PdfiumResizePageRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Page_ExtendPage, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumExtendPageRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Page_ExtendPage = new grpc::Method<global::Dalranor.PdfiumExtendPageRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_ExtendPage",
        __Marshaller_dalranor_PdfiumExtendPageRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Page_GetPageBounds, which replies with PdfiumPageBoundsPResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetPageBoundsRequestP, global::Dalranor.PdfiumPageBoundsPResultP> __Method_Pdfium_Page_GetPageBounds = new grpc::Method<global::Dalranor.PdfiumGetPageBoundsRequestP, global::Dalranor.PdfiumPageBoundsPResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_GetPageBounds",
        __Marshaller_dalranor_PdfiumGetPageBoundsRequestP,
        __Marshaller_dalranor_PdfiumPageBoundsPResultP);

    /// <summary>
    /// Unary call Pdfium_Page_MergePageObjectsAppend, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumMergePageObjectsAppendRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Page_MergePageObjectsAppend = new grpc::Method<global::Dalranor.PdfiumMergePageObjectsAppendRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_MergePageObjectsAppend",
        __Marshaller_dalranor_PdfiumMergePageObjectsAppendRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Page_MergePageObjectsPrepend, the Prepend counterpart of the call above.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumMergePageObjectsPrependRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Page_MergePageObjectsPrepend = new grpc::Method<global::Dalranor.PdfiumMergePageObjectsPrependRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_MergePageObjectsPrepend",
        __Marshaller_dalranor_PdfiumMergePageObjectsPrependRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Page_TransformPage, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumTransformPageRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Page_TransformPage = new grpc::Method<global::Dalranor.PdfiumTransformPageRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_TransformPage",
        __Marshaller_dalranor_PdfiumTransformPageRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Page_AddPage, which has a dedicated result type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumAddPageRequestP, global::Dalranor.PdfiumAddPageResultP> __Method_Pdfium_Page_AddPage = new grpc::Method<global::Dalranor.PdfiumAddPageRequestP, global::Dalranor.PdfiumAddPageResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Page_AddPage",
        __Marshaller_dalranor_PdfiumAddPageRequestP,
        __Marshaller_dalranor_PdfiumAddPageResultP);

    /// <summary>
    /// Unary call Pdfium_Dispose, which takes a bare PdfDocumentP and replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.EmptyResultP> __Method_Pdfium_Dispose = new grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Dispose",
        __Marshaller_dalranor_PdfDocumentP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_ConvertToPdfA, which returns PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumConvertToPdfARequestStreamP, global::Dalranor.PdfDocumentResultP> __Method_Pdfium_ConvertToPdfA = new grpc::Method<global::Dalranor.PdfiumConvertToPdfARequestStreamP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_ConvertToPdfA",
        __Marshaller_dalranor_PdfiumConvertToPdfARequestStreamP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Pdfium_ConvertToPdfUA, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumConvertToPdfUARequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_ConvertToPdfUA = new grpc::Method<global::Dalranor.PdfiumConvertToPdfUARequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_ConvertToPdfUA",
        __Marshaller_dalranor_PdfiumConvertToPdfUARequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_ConvertToPdfUAForScreenReader, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumConvertToPdfUAForScreenReaderRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_ConvertToPdfUAForScreenReader = new grpc::Method<global::Dalranor.PdfiumConvertToPdfUAForScreenReaderRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_ConvertToPdfUAForScreenReader",
        __Marshaller_dalranor_PdfiumConvertToPdfUAForScreenReaderRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_SetImageAltText, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumSetImageAltTextRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_SetImageAltText = new grpc::Method<global::Dalranor.PdfiumSetImageAltTextRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_SetImageAltText",
        __Marshaller_dalranor_PdfiumSetImageAltTextRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_GetBinaryData, which returns a single BytesResultStreamP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetBinaryDataRequestStreamP, global::Dalranor.BytesResultStreamP> __Method_Pdfium_GetBinaryData = new grpc::Method<global::Dalranor.PdfiumGetBinaryDataRequestStreamP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_GetBinaryData",
        __Marshaller_dalranor_PdfiumGetBinaryDataRequestStreamP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// Unary call Pdfium_FromBytes, which takes PdfiumPdfDocumentConstructorStreamP and returns
    /// PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumPdfDocumentConstructorStreamP, global::Dalranor.PdfDocumentResultP> __Method_Pdfium_FromBytes = new grpc::Method<global::Dalranor.PdfiumPdfDocumentConstructorStreamP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_FromBytes",
        __Marshaller_dalranor_PdfiumPdfDocumentConstructorStreamP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Pdfium_IncrementReference, which takes a bare PdfDocumentP and replies with
    /// IntResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.IntResultP> __Method_Pdfium_IncrementReference = new grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.IntResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_IncrementReference",
        __Marshaller_dalranor_PdfDocumentP,
        __Marshaller_dalranor_IntResultP);

    /// <summary>
    /// Unary call Pdfium_Copy, which takes a PdfDocumentP and returns PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP> __Method_Pdfium_Copy = new grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Copy",
        __Marshaller_dalranor_PdfDocumentP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Pdfium_GetRevisionCount, which takes a PdfDocumentP and replies with IntResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.IntResultP> __Method_Pdfium_GetRevisionCount = new grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.IntResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_GetRevisionCount",
        __Marshaller_dalranor_PdfDocumentP,
        __Marshaller_dalranor_IntResultP);

    /// <summary>
    /// Unary call Pdfium_GetRevision, which returns a single BytesResultStreamP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetRevisionRequestP, global::Dalranor.BytesResultStreamP> __Method_Pdfium_GetRevision = new grpc::Method<global::Dalranor.PdfiumGetRevisionRequestP, global::Dalranor.BytesResultStreamP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_GetRevision",
        __Marshaller_dalranor_PdfiumGetRevisionRequestP,
        __Marshaller_dalranor_BytesResultStreamP);

    /// <summary>
    /// Unary call Pdfium_GetPaperSizePreset.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetPaperSizePresetRequestP, global::Dalranor.PdfiumGetPaperSizePresetResultP> __Method_Pdfium_GetPaperSizePreset = new grpc::Method<global::Dalranor.PdfiumGetPaperSizePresetRequestP, global::Dalranor.PdfiumGetPaperSizePresetResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_GetPaperSizePreset",
        __Marshaller_dalranor_PdfiumGetPaperSizePresetRequestP,
        __Marshaller_dalranor_PdfiumGetPaperSizePresetResultP);

    /// <summary>
    /// Unary call Pdfium_Form_GetFontInfoCollection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetFontInfoCollectionRequestP, global::Dalranor.PdfiumGetFontInfoCollectionResultP> __Method_Pdfium_Form_GetFontInfoCollection = new grpc::Method<global::Dalranor.PdfiumGetFontInfoCollectionRequestP, global::Dalranor.PdfiumGetFontInfoCollectionResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_GetFontInfoCollection",
        __Marshaller_dalranor_PdfiumGetFontInfoCollectionRequestP,
        __Marshaller_dalranor_PdfiumGetFontInfoCollectionResultP);

    /// <summary>
    /// Unary call Pdfium_Form_GetTextObjectCollection. It shares both message types with the
    /// consolidated variant below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetTextObjectCollectionRequestP, global::Dalranor.PdfiumGetTextObjectCollectionResultP> __Method_Pdfium_Form_GetTextObjectCollection = new grpc::Method<global::Dalranor.PdfiumGetTextObjectCollectionRequestP, global::Dalranor.PdfiumGetTextObjectCollectionResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_GetTextObjectCollection",
        __Marshaller_dalranor_PdfiumGetTextObjectCollectionRequestP,
        __Marshaller_dalranor_PdfiumGetTextObjectCollectionResultP);

    /// <summary>
    /// Unary call Pdfium_Form_GetConsolidatedTextObjectCollection. Its request and reply types are
    /// the same as GetTextObjectCollection, so only the wire name selects this variant.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetTextObjectCollectionRequestP, global::Dalranor.PdfiumGetTextObjectCollectionResultP> __Method_Pdfium_Form_GetConsolidatedTextObjectCollection = new grpc::Method<global::Dalranor.PdfiumGetTextObjectCollectionRequestP, global::Dalranor.PdfiumGetTextObjectCollectionResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_GetConsolidatedTextObjectCollection",
        __Marshaller_dalranor_PdfiumGetTextObjectCollectionRequestP,
        __Marshaller_dalranor_PdfiumGetTextObjectCollectionResultP);

    /// <summary>
    /// Unary call Pdfium_Form_GetImageObjectCollection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetImageObjectCollectionRequestP, global::Dalranor.PdfiumGetImageObjectCollectionResultP> __Method_Pdfium_Form_GetImageObjectCollection = new grpc::Method<global::Dalranor.PdfiumGetImageObjectCollectionRequestP, global::Dalranor.PdfiumGetImageObjectCollectionResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_GetImageObjectCollection",
        __Marshaller_dalranor_PdfiumGetImageObjectCollectionRequestP,
        __Marshaller_dalranor_PdfiumGetImageObjectCollectionResultP);

    /// <summary>
    /// Unary call Pdfium_Form_GetPathObjectCollection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetPathObjectCollectionRequestP, global::Dalranor.PdfiumGetPathObjectCollectionResultP> __Method_Pdfium_Form_GetPathObjectCollection = new grpc::Method<global::Dalranor.PdfiumGetPathObjectCollectionRequestP, global::Dalranor.PdfiumGetPathObjectCollectionResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_GetPathObjectCollection",
        __Marshaller_dalranor_PdfiumGetPathObjectCollectionRequestP,
        __Marshaller_dalranor_PdfiumGetPathObjectCollectionResultP);

    /// <summary>
    /// Unary call Pdfium_Form_GetCharObjectCollection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetCharObjectCollectionRequestP, global::Dalranor.PdfiumGetCharObjectCollectionResultP> __Method_Pdfium_Form_GetCharObjectCollection = new grpc::Method<global::Dalranor.PdfiumGetCharObjectCollectionRequestP, global::Dalranor.PdfiumGetCharObjectCollectionResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_GetCharObjectCollection",
        __Marshaller_dalranor_PdfiumGetCharObjectCollectionRequestP,
        __Marshaller_dalranor_PdfiumGetCharObjectCollectionResultP);

    /// <summary>
    /// Unary call Pdfium_Document_GetOcgCollection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetOcgCollectionRequestP, global::Dalranor.PdfiumGetOcgCollectionResultP> __Method_Pdfium_Document_GetOcgCollection = new grpc::Method<global::Dalranor.PdfiumGetOcgCollectionRequestP, global::Dalranor.PdfiumGetOcgCollectionResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Document_GetOcgCollection",
        __Marshaller_dalranor_PdfiumGetOcgCollectionRequestP,
        __Marshaller_dalranor_PdfiumGetOcgCollectionResultP);

    /// <summary>
    /// Unary call Pdfium_Form_PagenateDocument, which returns PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumPagenateDocumentRequestP, global::Dalranor.PdfDocumentResultP> __Method_Pdfium_Form_PagenateDocument = new grpc::Method<global::Dalranor.PdfiumPagenateDocumentRequestP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Form_PagenateDocument",
        __Marshaller_dalranor_PdfiumPagenateDocumentRequestP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Pdfium_OpenNewDocument, which returns PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumOpenNewDocumentRequestP, global::Dalranor.PdfDocumentResultP> __Method_Pdfium_OpenNewDocument = new grpc::Method<global::Dalranor.PdfiumOpenNewDocumentRequestP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_OpenNewDocument",
        __Marshaller_dalranor_PdfiumOpenNewDocumentRequestP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Pdfium_EmbedFileToPdfA, which returns PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumEmbedFileToPdfARequestStreamP, global::Dalranor.PdfDocumentResultP> __Method_Pdfium_EmbedFileToPdfA = new grpc::Method<global::Dalranor.PdfiumEmbedFileToPdfARequestStreamP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_EmbedFileToPdfA",
        __Marshaller_dalranor_PdfiumEmbedFileToPdfARequestStreamP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Pdfium_Security_RemovePasswordsAndEncryption, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumRemovePasswordsAndEncryptionRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Security_RemovePasswordsAndEncryption = new grpc::Method<global::Dalranor.PdfiumRemovePasswordsAndEncryptionRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Security_RemovePasswordsAndEncryption",
        __Marshaller_dalranor_PdfiumRemovePasswordsAndEncryptionRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Security_SetPdfSecuritySettings, which returns PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumSetPdfSecuritySettingsRequestP, global::Dalranor.PdfDocumentResultP> __Method_Pdfium_Security_SetPdfSecuritySettings = new grpc::Method<global::Dalranor.PdfiumSetPdfSecuritySettingsRequestP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Security_SetPdfSecuritySettings",
        __Marshaller_dalranor_PdfiumSetPdfSecuritySettingsRequestP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Pdfium_Security_GetPdfSecuritySettings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetPdfSecuritySettingsRequestP, global::Dalranor.PdfiumGetPdfSecuritySettingsResultP> __Method_Pdfium_Security_GetPdfSecuritySettings = new grpc::Method<global::Dalranor.PdfiumGetPdfSecuritySettingsRequestP, global::Dalranor.PdfiumGetPdfSecuritySettingsResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Security_GetPdfSecuritySettings",
        __Marshaller_dalranor_PdfiumGetPdfSecuritySettingsRequestP,
        __Marshaller_dalranor_PdfiumGetPdfSecuritySettingsResultP);

    /// <summary>
    /// Unary call Pdfium_Signature_Sign: one stream-named request and one PdfiumSignResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumSignRequestStreamP, global::Dalranor.PdfiumSignResultP> __Method_Pdfium_Signature_Sign = new grpc::Method<global::Dalranor.PdfiumSignRequestStreamP, global::Dalranor.PdfiumSignResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Signature_Sign",
        __Marshaller_dalranor_PdfiumSignRequestStreamP,
        __Marshaller_dalranor_PdfiumSignResultP);

    /// <summary>
    /// Unary call Pdfium_Signature_GetVerifiedSignature, which replies with
    /// PdfiumGetVerifySignatureResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetVerifiedSignatureRequestStreamP, global::Dalranor.PdfiumGetVerifySignatureResultP> __Method_Pdfium_Signature_GetVerifiedSignature = new grpc::Method<global::Dalranor.PdfiumGetVerifiedSignatureRequestStreamP, global::Dalranor.PdfiumGetVerifySignatureResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Signature_GetVerifiedSignature",
        __Marshaller_dalranor_PdfiumGetVerifiedSignatureRequestStreamP,
        __Marshaller_dalranor_PdfiumGetVerifySignatureResultP);

    /// <summary>
    /// Unary call Pdfium_Signature_RemoveSignatures, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumRemoveSignaturesRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Signature_RemoveSignatures = new grpc::Method<global::Dalranor.PdfiumRemoveSignaturesRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Signature_RemoveSignatures",
        __Marshaller_dalranor_PdfiumRemoveSignaturesRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Signature_GetSignatureCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetSignatureCountRequestP, global::Dalranor.PdfiumGetSignatureCountResultP> __Method_Pdfium_Signature_GetSignatureCount = new grpc::Method<global::Dalranor.PdfiumGetSignatureCountRequestP, global::Dalranor.PdfiumGetSignatureCountResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Signature_GetSignatureCount",
        __Marshaller_dalranor_PdfiumGetSignatureCountRequestP,
        __Marshaller_dalranor_PdfiumGetSignatureCountResultP);

    /// <summary>
    /// Unary call Pdfium_Signature_AddSignatureImage, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumAddSignatureImageRequestStreamP, global::Dalranor.EmptyResultP> __Method_Pdfium_Signature_AddSignatureImage = new grpc::Method<global::Dalranor.PdfiumAddSignatureImageRequestStreamP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Signature_AddSignatureImage",
        __Marshaller_dalranor_PdfiumAddSignatureImageRequestStreamP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Signature_GetSignatureByteRange, which replies with IntListResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumGetSignatureByteRangeRequestP, global::Dalranor.IntListResultP> __Method_Pdfium_Signature_GetSignatureByteRange = new grpc::Method<global::Dalranor.PdfiumGetSignatureByteRangeRequestP, global::Dalranor.IntListResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Signature_GetSignatureByteRange",
        __Marshaller_dalranor_PdfiumGetSignatureByteRangeRequestP,
        __Marshaller_dalranor_IntListResultP);

    /// <summary>
    /// The only ClientStreaming descriptor. The caller writes any number of
    /// GetDataToSignRequestStreamP messages and completes its request stream, then receives exactly
    /// one GetDataToSignResultP. Like Handshake, its wire name has no area prefix.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.GetDataToSignRequestStreamP, global::Dalranor.GetDataToSignResultP> __Method_Get_Data_To_Sign = new grpc::Method<global::Dalranor.GetDataToSignRequestStreamP, global::Dalranor.GetDataToSignResultP>(
        grpc::MethodType.ClientStreaming,
        __ServiceName,
        "Get_Data_To_Sign",
        __Marshaller_dalranor_GetDataToSignRequestStreamP,
        __Marshaller_dalranor_GetDataToSignResultP);

    /// <summary>
    /// Unary call Pdfium_Text_ExtractAllText, which replies with StringResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumExtractAllTextRequestP, global::Dalranor.StringResultP> __Method_Pdfium_Text_ExtractAllText = new grpc::Method<global::Dalranor.PdfiumExtractAllTextRequestP, global::Dalranor.StringResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Text_ExtractAllText",
        __Marshaller_dalranor_PdfiumExtractAllTextRequestP,
        __Marshaller_dalranor_StringResultP);

    /// <summary>
    /// Unary call Pdfium_Text_ReplaceText, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumReplaceTextRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Text_ReplaceText = new grpc::Method<global::Dalranor.PdfiumReplaceTextRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Text_ReplaceText",
        __Marshaller_dalranor_PdfiumReplaceTextRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Text_DrawText, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumDrawTextRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Text_DrawText = new grpc::Method<global::Dalranor.PdfiumDrawTextRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Text_DrawText",
        __Marshaller_dalranor_PdfiumDrawTextRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Text_DrawTexts. The whole stream-named request goes as one message, and
    /// the reply is EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumDrawTextsRequestStreamP, global::Dalranor.EmptyResultP> __Method_Pdfium_Text_DrawTexts = new grpc::Method<global::Dalranor.PdfiumDrawTextsRequestStreamP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Text_DrawTexts",
        __Marshaller_dalranor_PdfiumDrawTextsRequestStreamP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Text_RedactText, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumRedactTextRequestP, global::Dalranor.EmptyResultP> __Method_Pdfium_Text_RedactText = new grpc::Method<global::Dalranor.PdfiumRedactTextRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Text_RedactText",
        __Marshaller_dalranor_PdfiumRedactTextRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Text_RedactRegions, which replies with PdfiumRedactRegionsResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumRedactRegionsRequestP, global::Dalranor.PdfiumRedactRegionsResultP> __Method_Pdfium_Text_RedactRegions = new grpc::Method<global::Dalranor.PdfiumRedactRegionsRequestP, global::Dalranor.PdfiumRedactRegionsResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Text_RedactRegions",
        __Marshaller_dalranor_PdfiumRedactRegionsRequestP,
        __Marshaller_dalranor_PdfiumRedactRegionsResultP);

    /// <summary>
    /// Unary call Pdfium_Stamp_StampBackgroundWatermark, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumStampBackgroundWatermarkRequestStreamP, global::Dalranor.EmptyResultP> __Method_Pdfium_Stamp_StampBackgroundWatermark = new grpc::Method<global::Dalranor.PdfiumStampBackgroundWatermarkRequestStreamP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Stamp_StampBackgroundWatermark",
        __Marshaller_dalranor_PdfiumStampBackgroundWatermarkRequestStreamP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Pdfium_Stamp_StampStampFooterWatermark. The doubled Stamp is part of the wire
    /// name and must match the peer exactly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfiumStampFooterWatermarkRequestStreamP, global::Dalranor.EmptyResultP> __Method_Pdfium_Stamp_StampStampFooterWatermark = new grpc::Method<global::Dalranor.PdfiumStampFooterWatermarkRequestStreamP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Pdfium_Stamp_StampStampFooterWatermark",
        __Marshaller_dalranor_PdfiumStampFooterWatermarkRequestStreamP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call System_License_IsValidLicense, which replies with BooleanResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.SystemIsValidLicenseRequestP, global::Dalranor.BooleanResultP> __Method_System_License_IsValidLicense = new grpc::Method<global::Dalranor.SystemIsValidLicenseRequestP, global::Dalranor.BooleanResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "System_License_IsValidLicense",
        __Marshaller_dalranor_SystemIsValidLicenseRequestP,
        __Marshaller_dalranor_BooleanResultP);

    /// <summary>
    /// Unary call System_License_IsLicensed, which replies with BooleanResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.SystemIsLicensedRequestP, global::Dalranor.BooleanResultP> __Method_System_License_IsLicensed = new grpc::Method<global::Dalranor.SystemIsLicensedRequestP, global::Dalranor.BooleanResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "System_License_IsLicensed",
        __Marshaller_dalranor_SystemIsLicensedRequestP,
        __Marshaller_dalranor_BooleanResultP);

    /// <summary>
    /// Unary call System_License_SetLicenseKey, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.SystemSetLicenseKeyRequestP, global::Dalranor.EmptyResultP> __Method_System_License_SetLicenseKey = new grpc::Method<global::Dalranor.SystemSetLicenseKeyRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "System_License_SetLicenseKey",
        __Marshaller_dalranor_SystemSetLicenseKeyRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call System_Logger_SetIsDebug, which replies with EmptyResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.SystemSetIsDebugRequestP, global::Dalranor.EmptyResultP> __Method_System_Logger_SetIsDebug = new grpc::Method<global::Dalranor.SystemSetIsDebugRequestP, global::Dalranor.EmptyResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "System_Logger_SetIsDebug",
        __Marshaller_dalranor_SystemSetIsDebugRequestP,
        __Marshaller_dalranor_EmptyResultP);

    /// <summary>
    /// Unary call Handshake, the only user of HandshakeRequestP and HandshakeResponseP; its wire
    /// name is the bare word with no area prefix.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.HandshakeRequestP, global::Dalranor.HandshakeResponseP> __Method_Handshake = new grpc::Method<global::Dalranor.HandshakeRequestP, global::Dalranor.HandshakeResponseP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Handshake",
        __Marshaller_dalranor_HandshakeRequestP,
        __Marshaller_dalranor_HandshakeResponseP);

    /// <summary>
    /// Unary call Cleaner_SanitizeWithSvg, which takes a bare PdfDocumentP and returns
    /// PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP> __Method_Cleaner_SanitizeWithSvg = new grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Cleaner_SanitizeWithSvg",
        __Marshaller_dalranor_PdfDocumentP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Cleaner_SanitizeWithBitmap, which has the same message types as SanitizeWithSvg;
    /// only the wire name differs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP> __Method_Cleaner_SanitizeWithBitmap = new grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Cleaner_SanitizeWithBitmap",
        __Marshaller_dalranor_PdfDocumentP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Cleaner_SanitizeByRemoveSomeElements, with the same message types as the other
    /// sanitize calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP> __Method_Cleaner_SanitizeByRemoveSomeElements = new grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Cleaner_SanitizeByRemoveSomeElements",
        __Marshaller_dalranor_PdfDocumentP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Cleaner_SanitizeByRecreatePdf, the last of the four sanitize calls that share
    /// PdfDocumentP and PdfDocumentResultP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP> __Method_Cleaner_SanitizeByRecreatePdf = new grpc::Method<global::Dalranor.PdfDocumentP, global::Dalranor.PdfDocumentResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Cleaner_SanitizeByRecreatePdf",
        __Marshaller_dalranor_PdfDocumentP,
        __Marshaller_dalranor_PdfDocumentResultP);

    /// <summary>
    /// Unary call Cleaner_ScanPdf: one stream-named ScanPdfRequestStreamP in and one ScanResultP
    /// out. It is the final descriptor, so every field it reads is already assigned.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Dalranor.ScanPdfRequestStreamP, global::Dalranor.ScanResultP> __Method_Cleaner_ScanPdf = new grpc::Method<global::Dalranor.ScanPdfRequestStreamP, global::Dalranor.ScanResultP>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Cleaner_ScanPdf",
        __Marshaller_dalranor_ScanPdfRequestStreamP,
        __Marshaller_dalranor_ScanResultP);
  }

}
#endregion
