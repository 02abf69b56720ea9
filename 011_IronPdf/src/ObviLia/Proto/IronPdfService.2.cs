/*
 * Holds the Grpc.Core wire contract for one gRPC service in static readonly fields of
 * IronPdfService. There is one marshaller per message type and one Method descriptor per remote
 * call. Each marshaller passes __Helper_SerializeMessage as its serializer, plus a lambda that
 * forwards the DeserializationContext and the message type's static Parser to
 * __Helper_DeserializeMessage. Each descriptor combines a call shape (unary, client streaming or
 * server streaming), the service name in __ServiceName, a method name from gty.bjob, and one
 * request and one response marshaller. Static initializers in a single file run top to bottom, so
 * the service name and marshallers are assigned before the descriptors below read them.
 */
using grpc = global::Grpc.Core;

namespace ObviLia.Proto
{
    public static partial class IronPdfService
    {
        /// <summary>
        /// Every descriptor below uses this as its service name. Grpc.Core joins it with each
        /// method name to build the call path, so a client and a server only reach each other when
        /// both get the same string from gty.bjob(536402). The field comes first because
        /// descriptors read it during static initialization; placed after them, it would still be
        /// null when they are built.
        /// </summary>
        static readonly string __ServiceName = gty.bjob(536402);

        /// <summary>
        /// Request marshaller for __Method_Handshake only. Outgoing messages go through
        /// __Helper_SerializeMessage. Incoming bytes are handed to __Helper_DeserializeMessage with
        /// HandshakeRequest.Parser, which ties decoding to this one message type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.HandshakeRequest> __Marshaller_ObviLia_Proto_HandshakeRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.HandshakeRequest.Parser));

        /// <summary>
        /// Response marshaller for the handshake call. No other descriptor here returns
        /// HandshakeResponse, so changing this message type touches only that single unary call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.HandshakeResponse> __Marshaller_ObviLia_Proto_HandshakeResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.HandshakeResponse.Parser));

        /// <summary>
        /// Marshals each element of the client stream for __Method_Render_FromStringSnippet. In a
        /// client-streaming call it runs once per message the client writes, not once per call. A
        /// request split over ten messages therefore means ten serializations on the client and ten
        /// deserializations on the server.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.RenderPdfDocumentFromStringSnippetRequestStream> __Marshaller_ObviLia_Proto_RenderPdfDocumentFromStringSnippetRequestStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.RenderPdfDocumentFromStringSnippetRequestStream.Parser));

        /// <summary>
        /// Response marshaller shared by twelve descriptors: the five Render_From* calls,
        /// ImageToPdf, ImageFilesToPdf, FromBytes, Copy, GetRevision, Merge and CopyPages. A change
        /// in how PdfDocumentResult is encoded reaches all of those calls at once, and both ends
        /// must agree on it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.PdfDocumentResult> __Marshaller_ObviLia_Proto_PdfDocumentResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.PdfDocumentResult.Parser));

        /// <summary>
        /// Used only by the unary __Method_Render_FromHtmlFile. Unlike the snippet, RTF and zip
        /// variants, this request travels as a single message rather than a stream, so it is
        /// decoded exactly once per call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.RenderPdfDocumentFromHtmlFileRequest> __Marshaller_ObviLia_Proto_RenderPdfDocumentFromHtmlFileRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.RenderPdfDocumentFromHtmlFileRequest.Parser));

        /// <summary>
        /// Single-message request marshaller for __Method_Render_FromUri. That call also answers
        /// through the shared PdfDocumentResult marshaller.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.RenderPdfDocumentFromUriRequest> __Marshaller_ObviLia_Proto_RenderPdfDocumentFromUriRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.RenderPdfDocumentFromUriRequest.Parser));

        /// <summary>
        /// Marshals each element of the client stream for __Method_Render_FromRtfString. The
        /// receiving side decodes every element with
        /// RenderPdfDocumentFromRtfStringRequestStream.Parser as it arrives.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.RenderPdfDocumentFromRtfStringRequestStream> __Marshaller_ObviLia_Proto_RenderPdfDocumentFromRtfStringRequestStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.RenderPdfDocumentFromRtfStringRequestStream.Parser));

        /// <summary>
        /// Handles every message the client writes during __Method_Render_FromZip. This is one of
        /// the three client-streaming Render calls, beside the string-snippet and RTF ones.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.RenderPdfDocumentFromZipRequestStream> __Marshaller_ObviLia_Proto_RenderPdfDocumentFromZipRequestStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.RenderPdfDocumentFromZipRequestStream.Parser));

        /// <summary>
        /// Request marshaller for the unary __Method_Render_ClearCookies, which replies through the
        /// EmptyResult marshaller.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.ClearCookiesRequest> __Marshaller_ObviLia_Proto_ClearCookiesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.ClearCookiesRequest.Parser));

        /// <summary>
        /// Response marshaller for 33 descriptors, every call here whose reply type is EmptyResult,
        /// from ClearCookies down to SetIsDebug. Six of them are client-streaming: DrawBitmap,
        /// ApplyStamp, AddPdfAttachment, SetPdfAttachmentData, Sign and AddHtmlHeaderFooter. Each
        /// of those ends with one EmptyResult after its request stream.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.EmptyResult> __Marshaller_ObviLia_Proto_EmptyResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.EmptyResult.Parser));

        /// <summary>
        /// Request marshaller for the unary __Method_Render_ApplyCookies. It pairs with the same
        /// EmptyResult response marshaller as ClearCookies, so the two cookie calls differ only in
        /// request type and method name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.ApplyCookiesRequest> __Marshaller_ObviLia_Proto_ApplyCookiesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.ApplyCookiesRequest.Parser));

        /// <summary>
        /// Marshals each streamed element of __Method_PdfDocument_Image_ImageToPdf, a
        /// client-streaming call whose single reply is a PdfDocumentResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.ImageToPdfRequestStream> __Marshaller_ObviLia_Proto_ImageToPdfRequestStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.ImageToPdfRequestStream.Parser));

        /// <summary>
        /// Per-element marshaller for __Method_PdfDocument_Image_ImageFilesToPdf. It is separate
        /// from the ImageToPdfRequestStream marshaller because the two calls stream different
        /// message types, even though both reply with PdfDocumentResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.ImageFilesToPdfRequestStream> __Marshaller_ObviLia_Proto_ImageFilesToPdfRequestStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.ImageFilesToPdfRequestStream.Parser));

        /// <summary>
        /// Marshals the client-stream elements of __Method_PdfDocument_Image_DrawBitmap. That is
        /// the only call in the image group that replies with EmptyResult rather than a document or
        /// an image stream.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.DrawBitmapRequestStream> __Marshaller_ObviLia_Proto_DrawBitmapRequestStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.DrawBitmapRequestStream.Parser));

        /// <summary>
        /// Request for the server-streaming __Method_PdfDocument_Image_ExtractAllRawImages. It is
        /// decoded once at the start of the call; the server can then write any number of
        /// ImagesResultStream messages back.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.ExtractAllRawImagesRequest> __Marshaller_ObviLia_Proto_ExtractAllRawImagesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.ExtractAllRawImagesRequest.Parser));

        /// <summary>
        /// Encodes each message the server writes for two server-streaming calls,
        /// ExtractAllRawImages and PdfToImages. The client decodes these one at a time as it
        /// advances through the response stream.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.ImagesResultStream> __Marshaller_ObviLia_Proto_ImagesResultStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.ImagesResultStream.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Image_PdfToImages. The server reads it once
        /// before it starts writing its stream of ImagesResultStream replies.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.PdfToImagesRequest> __Marshaller_ObviLia_Proto_PdfToImagesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.PdfToImagesRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Image_PdfToMultiPageTiffImage. Its replies
        /// use ImageResultStream, not the plural ImagesResultStream.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.PdfToMultiPageTiffImageRequest> __Marshaller_ObviLia_Proto_PdfToMultiPageTiffImageRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.PdfToMultiPageTiffImageRequest.Parser));

        /// <summary>
        /// ImageResultStream is a separate type from ImagesResultStream, and only
        /// PdfToMultiPageTiffImage streams it back. The descriptor's generic response type must
        /// match this marshaller, so passing the plural one in its place would not compile.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.ImageResultStream> __Marshaller_ObviLia_Proto_ImageResultStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.ImageResultStream.Parser));

        /// <summary>
        /// Marshals PdfDocument as the request of three unary calls: Dispose, Copy and
        /// GetRevisionCount. Those calls take the bare PdfDocument message instead of a wrapper
        /// request type, so its fields are the whole input of each.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.PdfDocument> __Marshaller_ObviLia_Proto_PdfDocument = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.PdfDocument.Parser));

        /// <summary>
        /// Request marshaller for the unary __Method_PdfDocument_ConvertToPdfA, which answers with
        /// EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.ConvertToPdfARequest> __Marshaller_ObviLia_Proto_ConvertToPdfARequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.ConvertToPdfARequest.Parser));

        /// <summary>
        /// Request for the server-streaming __Method_PdfDocument_GetBinaryData. One of these leads
        /// to a series of BytesResultStream messages from the server.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetBinaryDataRequest> __Marshaller_ObviLia_Proto_GetBinaryDataRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetBinaryDataRequest.Parser));

        /// <summary>
        /// Encodes each element of the GetBinaryData response stream. It is the only
        /// BytesResultStream marshaller here, and no other descriptor streams that type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.BytesResultStream> __Marshaller_ObviLia_Proto_BytesResultStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.BytesResultStream.Parser));

        /// <summary>
        /// Marshals each element of the client stream for __Method_PdfDocument_FromBytes. That
        /// call's reply is a single PdfDocumentResult, sent once the server handler finishes with
        /// the stream.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.PdfDocumentConstructorStream> __Marshaller_ObviLia_Proto_PdfDocumentConstructorStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.PdfDocumentConstructorStream.Parser));

        /// <summary>
        /// Response marshaller for two unary calls, GetRevisionCount and GetAnnotationCountRequest.
        /// Both return the same IntResult message type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.IntResult> __Marshaller_ObviLia_Proto_IntResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.IntResult.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_GetRevision, a unary call that returns a
        /// PdfDocumentResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetRevisionRequest> __Marshaller_ObviLia_Proto_GetRevisionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetRevisionRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Page_RemovePages, which replies with
        /// EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.RemovePagesRequest> __Marshaller_ObviLia_Proto_RemovePagesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.RemovePagesRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Page_Merge. RemovePages, InsertPdf,
        /// SetPagesRotation and ResizePage reply with EmptyResult, but Merge and CopyPages return a
        /// PdfDocumentResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.PdfDocumentMergeRequest> __Marshaller_ObviLia_Proto_PdfDocumentMergeRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.PdfDocumentMergeRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Page_InsertPdf. The descriptor name
        /// (InsertPdf) and the message type name (PdfDocumentInsertRequest) differ, so trace this
        /// call by type rather than by name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.PdfDocumentInsertRequest> __Marshaller_ObviLia_Proto_PdfDocumentInsertRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.PdfDocumentInsertRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Page_GetPages, the only page call with its
        /// own result type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetPagesRequest> __Marshaller_ObviLia_Proto_GetPagesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetPagesRequest.Parser));

        /// <summary>
        /// Response marshaller for GetPages and for no other descriptor, so GetPagesResult can
        /// change without affecting other calls.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetPagesResult> __Marshaller_ObviLia_Proto_GetPagesResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetPagesResult.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Page_CopyPages. That call returns a
        /// PdfDocumentResult, as Merge does.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.CopyPagesRequest> __Marshaller_ObviLia_Proto_CopyPagesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.CopyPagesRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Page_SetPagesRotation, a unary call answered
        /// with EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.SetPagesRotationRequest> __Marshaller_ObviLia_Proto_SetPagesRotationRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.SetPagesRotationRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Page_ResizePage. The message type is
        /// singular (ResizePageRequest), unlike RemovePagesRequest and SetPagesRotationRequest.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.ResizePageRequest> __Marshaller_ObviLia_Proto_ResizePageRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.ResizePageRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Metadata_GetMetadata, whose reply type is
        /// MetadataFieldResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetMetadataRequest> __Marshaller_ObviLia_Proto_GetMetadataRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetMetadataRequest.Parser));

        /// <summary>
        /// Response marshaller used only by GetMetadata. The other metadata calls reply with
        /// EmptyResult or ListStringResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.MetadataFieldResult> __Marshaller_ObviLia_Proto_MetadataFieldResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.MetadataFieldResult.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Metadata_SetMetadata, which replies with
        /// EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.SetMetadataRequest> __Marshaller_ObviLia_Proto_SetMetadataRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.SetMetadataRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Metadata_RemoveMetadata, another EmptyResult
        /// call in the metadata group.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.RemoveMetadataRequest> __Marshaller_ObviLia_Proto_RemoveMetadataRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.RemoveMetadataRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Metadata_GetMetadataKeys. Its reply is a
        /// ListStringResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetMetadataKeysRequest> __Marshaller_ObviLia_Proto_GetMetadataKeysRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetMetadataKeysRequest.Parser));

        /// <summary>
        /// Response marshaller for GetMetadataKeys and for no other descriptor in this class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.ListStringResult> __Marshaller_ObviLia_Proto_ListStringResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.ListStringResult.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Annotation_AddTextAnnotation, a unary call
        /// answered with EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.AddTextAnnotationRequest> __Marshaller_ObviLia_Proto_AddTextAnnotationRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.AddTextAnnotationRequest.Parser));

        /// <summary>
        /// Request marshaller for the descriptor
        /// __Method_PdfDocument_Annotation_GetAnnotationCountRequest. Unlike the others, that
        /// descriptor field name keeps the Request suffix. Its reply goes through the shared
        /// IntResult marshaller.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetAnnotationCountRequest> __Marshaller_ObviLia_Proto_GetAnnotationCountRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetAnnotationCountRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Bookmark_GetBookmarks, paired with
        /// GetBookmarksResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetBookmarksRequest> __Marshaller_ObviLia_Proto_GetBookmarksRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetBookmarksRequest.Parser));

        /// <summary>
        /// Response marshaller for GetBookmarks only. GetBookmarksDescriptor uses its own result
        /// type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetBookmarksResult> __Marshaller_ObviLia_Proto_GetBookmarksResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetBookmarksResult.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Bookmark_InsertBookmark, which replies with
        /// EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.InsertBookmarkRequest> __Marshaller_ObviLia_Proto_InsertBookmarkRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.InsertBookmarkRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Bookmark_GetBookmarksDescriptor.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetBookmarksDescriptorRequest> __Marshaller_ObviLia_Proto_GetBookmarksDescriptorRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetBookmarksDescriptorRequest.Parser));

        /// <summary>
        /// Response marshaller for GetBookmarksDescriptor. It is a different type from
        /// GetBookmarksResult, so the two bookmark reads cannot share a marshaller.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetBookmarksDescriptorResult> __Marshaller_ObviLia_Proto_GetBookmarksDescriptorResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetBookmarksDescriptorResult.Parser));

        /// <summary>
        /// Marshals each element of the client stream for __Method_PdfDocument_Stamp_ApplyStamp.
        /// The call's single reply is EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.ApplyStampRequestStream> __Marshaller_ObviLia_Proto_ApplyStampRequestStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.ApplyStampRequestStream.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Form_GetForm, the only form call that
        /// returns data rather than EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetFormRequest> __Marshaller_ObviLia_Proto_GetFormRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetFormRequest.Parser));

        /// <summary>
        /// Response marshaller for GetForm. No other descriptor returns GetFormResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetFormResult> __Marshaller_ObviLia_Proto_GetFormResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetFormResult.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Form_RenameField, a unary EmptyResult call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.RenameFieldRequest> __Marshaller_ObviLia_Proto_RenameFieldRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.RenameFieldRequest.Parser));

        /// <summary>
        /// Request marshaller for the descriptor __Method_PdfDocument_Form_SetFieldValue. The
        /// message type is spelled SetFromFieldValueRequest, with From, so the type and field names
        /// do not line up.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.SetFromFieldValueRequest> __Marshaller_ObviLia_Proto_SetFromFieldValueRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.SetFromFieldValueRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Form_SetFieldFont. It shares the From
        /// spelling of the value request: the type is SetFromFieldFontRequest.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.SetFromFieldFontRequest> __Marshaller_ObviLia_Proto_SetFromFieldFontRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.SetFromFieldFontRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Form_FlattenForm, answered with EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.FlattenFormRequest> __Marshaller_ObviLia_Proto_FlattenFormRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.FlattenFormRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Form_SetFormFieldIsReadOnly. Here the type
        /// is spelled with Form, unlike the SetFrom* requests above.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.SetFormFieldIsReadOnlyRequest> __Marshaller_ObviLia_Proto_SetFormFieldIsReadOnlyRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.SetFormFieldIsReadOnlyRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Attachment_GetPdfAttachmentCollection, a
        /// unary call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetPdfAttachmentCollectionRequest> __Marshaller_ObviLia_Proto_GetPdfAttachmentCollectionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetPdfAttachmentCollectionRequest.Parser));

        /// <summary>
        /// Response marshaller for GetPdfAttachmentCollection, sent as one message rather than a
        /// stream.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetPdfAttachmentCollectionResult> __Marshaller_ObviLia_Proto_GetPdfAttachmentCollectionResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetPdfAttachmentCollectionResult.Parser));

        /// <summary>
        /// Request for the server-streaming __Method_PdfDocument_Attachment_GetPdfAttachmentData.
        /// It is decoded once before any reply messages flow.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetPdfAttachmentDataRequest> __Marshaller_ObviLia_Proto_GetPdfAttachmentDataRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetPdfAttachmentDataRequest.Parser));

        /// <summary>
        /// Encodes each message of the GetPdfAttachmentData response stream. The client decodes
        /// them in the order the server wrote them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetPdfAttachmentDataResultStream> __Marshaller_ObviLia_Proto_GetPdfAttachmentDataResultStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetPdfAttachmentDataResultStream.Parser));

        /// <summary>
        /// Marshals each element of the client stream for
        /// __Method_PdfDocument_Attachment_AddPdfAttachment, which ends with EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.AddPdfAttachmentRequestStream> __Marshaller_ObviLia_Proto_AddPdfAttachmentRequestStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.AddPdfAttachmentRequestStream.Parser));

        /// <summary>
        /// Request marshaller for the unary __Method_PdfDocument_Attachment_RemovePdfAttachment.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.RemovePdfAttachmentRequest> __Marshaller_ObviLia_Proto_RemovePdfAttachmentRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.RemovePdfAttachmentRequest.Parser));

        /// <summary>
        /// Marshals each element of the client stream for
        /// __Method_PdfDocument_Attachment_SetPdfAttachmentData. Within the attachment group, this
        /// call and AddPdfAttachment send their data as a stream.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.SetPdfAttachmentDataRequestStream> __Marshaller_ObviLia_Proto_SetPdfAttachmentDataRequestStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.SetPdfAttachmentDataRequestStream.Parser));

        /// <summary>
        /// Request marshaller for
        /// __Method_PdfDocument_BackgroundForeground_AddBackgroundForeground, a unary EmptyResult
        /// call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.AddBackgroundForegroundRequest> __Marshaller_ObviLia_Proto_AddBackgroundForegroundRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.AddBackgroundForegroundRequest.Parser));

        /// <summary>
        /// Marshals each element of the client stream for __Method_PdfDocument_Signature_Sign, the
        /// only client-streaming call in the signature group.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.SignRequestStream> __Marshaller_ObviLia_Proto_SignRequestStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.SignRequestStream.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Signature_GetVerifiedSignature.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetVerifiedSignatureRequest> __Marshaller_ObviLia_Proto_GetVerifiedSignatureRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetVerifiedSignatureRequest.Parser));

        /// <summary>
        /// Response marshaller for GetVerifiedSignature. The type is named GetVerifySignatureResult
        /// (Verify, not Verified), so it differs from the request's spelling.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetVerifySignatureResult> __Marshaller_ObviLia_Proto_GetVerifySignatureResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetVerifySignatureResult.Parser));

        /// <summary>
        /// Request marshaller for the descriptor __Method_PdfDocument_Signature_VerifiedSignatures.
        /// The message type is VerifyPdfSignaturesRequest, a different name from the field.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.VerifyPdfSignaturesRequest> __Marshaller_ObviLia_Proto_VerifyPdfSignaturesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.VerifyPdfSignaturesRequest.Parser));

        /// <summary>
        /// Response marshaller for three unary calls: VerifiedSignatures, IsValidLicense and
        /// IsLicensed. All three return the same BooleanResult type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.BooleanResult> __Marshaller_ObviLia_Proto_BooleanResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.BooleanResult.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Signature_RemoveSignatures, answered with
        /// EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.RemoveSignaturesRequest> __Marshaller_ObviLia_Proto_RemoveSignaturesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.RemoveSignaturesRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Text_ExtractAllText.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.ExtractAllTextRequest> __Marshaller_ObviLia_Proto_ExtractAllTextRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.ExtractAllTextRequest.Parser));

        /// <summary>
        /// Response marshaller for ExtractAllText only. The text comes back as one unary
        /// StringResult rather than a stream, so it is bounded by whatever message size limit the
        /// channel or server applies.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.StringResult> __Marshaller_ObviLia_Proto_StringResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.StringResult.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Text_ReplaceText, which replies with
        /// EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.ReplaceTextRequest> __Marshaller_ObviLia_Proto_ReplaceTextRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.ReplaceTextRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Security_RemovePasswordsAndEncryption, a
        /// unary EmptyResult call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.RemovePasswordsAndEncryptionRequest> __Marshaller_ObviLia_Proto_RemovePasswordsAndEncryptionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.RemovePasswordsAndEncryptionRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Security_SetPdfSecuritySettings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.SetPdfSecuritySettingsRequest> __Marshaller_ObviLia_Proto_SetPdfSecuritySettingsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.SetPdfSecuritySettingsRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Security_GetPdfSecuritySettings. Setting and
        /// getting the settings use separate request types.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetPdfSecuritySettingsRequest> __Marshaller_ObviLia_Proto_GetPdfSecuritySettingsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetPdfSecuritySettingsRequest.Parser));

        /// <summary>
        /// Response marshaller for GetPdfSecuritySettings, the only security call that returns more
        /// than EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.GetPdfSecuritySettingsResult> __Marshaller_ObviLia_Proto_GetPdfSecuritySettingsResult = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.GetPdfSecuritySettingsResult.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_HeaderFooter_AddTextHeaderFooter, sent as
        /// one unary message.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.AddTextHeaderFooterRequest> __Marshaller_ObviLia_Proto_AddTextHeaderFooterRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.AddTextHeaderFooterRequest.Parser));

        /// <summary>
        /// Marshals each element of the client stream for
        /// __Method_PdfDocument_HeaderFooter_AddHtmlHeaderFooter. The HTML variant is streamed,
        /// while the text variant is unary.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.AddHtmlHeaderFooterRequestStream> __Marshaller_ObviLia_Proto_AddHtmlHeaderFooterRequestStream = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.AddHtmlHeaderFooterRequestStream.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Compress_CompressImages, answered with
        /// EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.CompressImagesRequest> __Marshaller_ObviLia_Proto_CompressImagesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.CompressImagesRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_License_IsValidLicense, whose reply is a
        /// BooleanResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.IsValidLicenseRequest> __Marshaller_ObviLia_Proto_IsValidLicenseRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.IsValidLicenseRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_License_IsLicensed. It is a separate type
        /// from IsValidLicenseRequest, though both calls return BooleanResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.IsLicensedRequest> __Marshaller_ObviLia_Proto_IsLicensedRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.IsLicensedRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_License_SetLicenseKey, a unary EmptyResult
        /// call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.SetLicenseKeyRequest> __Marshaller_ObviLia_Proto_SetLicenseKeyRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.SetLicenseKeyRequest.Parser));

        /// <summary>
        /// Request marshaller for __Method_PdfDocument_Logger_SetIsDebug. This is the last
        /// marshaller, and every descriptor below is initialized after it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Marshaller<global::ObviLia.Proto.SetIsDebugRequest> __Marshaller_ObviLia_Proto_SetIsDebugRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ObviLia.Proto.SetIsDebugRequest.Parser));

        /// <summary>
        /// Unary descriptor: one HandshakeRequest in, one HandshakeResponse out. The constructor
        /// takes the call shape, the service name, the method name, then the request and response
        /// marshallers, in that order. Grpc.Core builds the call path as "/" + service name + "/" +
        /// method name, with the method name here taken from gty.bjob(536445). The generic
        /// arguments must match both marshallers' types, so a mismatched marshaller fails at
        /// compile time.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.HandshakeRequest, global::ObviLia.Proto.HandshakeResponse> __Method_Handshake = new grpc::Method<global::ObviLia.Proto.HandshakeRequest, global::ObviLia.Proto.HandshakeResponse>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(536445),
            __Marshaller_ObviLia_Proto_HandshakeRequest,
            __Marshaller_ObviLia_Proto_HandshakeResponse);

        /// <summary>
        /// Client-streaming: the caller writes any number of
        /// RenderPdfDocumentFromStringSnippetRequestStream messages and receives one
        /// PdfDocumentResult. That reply arrives only after the server handler returns. A handler
        /// that reads the stream to its end keeps waiting until the client completes its request
        /// stream, so a client that never completes it can leave the call hanging.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.RenderPdfDocumentFromStringSnippetRequestStream, global::ObviLia.Proto.PdfDocumentResult> __Method_Render_FromStringSnippet = new grpc::Method<global::ObviLia.Proto.RenderPdfDocumentFromStringSnippetRequestStream, global::ObviLia.Proto.PdfDocumentResult>(
            grpc::MethodType.ClientStreaming,
            __ServiceName,
            gty.bjob(536423),
            __Marshaller_ObviLia_Proto_RenderPdfDocumentFromStringSnippetRequestStream,
            __Marshaller_ObviLia_Proto_PdfDocumentResult);

        /// <summary>
        /// Unary member of the Render group: one RenderPdfDocumentFromHtmlFileRequest yields one
        /// PdfDocumentResult. The whole request has to fit in a single message, within any size
        /// limit set on the channel or server.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.RenderPdfDocumentFromHtmlFileRequest, global::ObviLia.Proto.PdfDocumentResult> __Method_Render_FromHtmlFile = new grpc::Method<global::ObviLia.Proto.RenderPdfDocumentFromHtmlFileRequest, global::ObviLia.Proto.PdfDocumentResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(536472),
            __Marshaller_ObviLia_Proto_RenderPdfDocumentFromHtmlFileRequest,
            __Marshaller_ObviLia_Proto_PdfDocumentResult);

        /// <summary>
        /// Unary: takes one RenderPdfDocumentFromUriRequest and answers through the same
        /// PdfDocumentResult marshaller as the other Render calls that produce a document. The
        /// method name comes from gty.bjob(536500).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.RenderPdfDocumentFromUriRequest, global::ObviLia.Proto.PdfDocumentResult> __Method_Render_FromUri = new grpc::Method<global::ObviLia.Proto.RenderPdfDocumentFromUriRequest, global::ObviLia.Proto.PdfDocumentResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(536500),
            __Marshaller_ObviLia_Proto_RenderPdfDocumentFromUriRequest,
            __Marshaller_ObviLia_Proto_PdfDocumentResult);

        /// <summary>
        /// Client-streaming like the string-snippet render. The client sends
        /// RenderPdfDocumentFromRtfStringRequestStream messages and, once the stream is done,
        /// receives one PdfDocumentResult. Message order within the stream is kept by gRPC, so
        /// elements arrive in the order written.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.RenderPdfDocumentFromRtfStringRequestStream, global::ObviLia.Proto.PdfDocumentResult> __Method_Render_FromRtfString = new grpc::Method<global::ObviLia.Proto.RenderPdfDocumentFromRtfStringRequestStream, global::ObviLia.Proto.PdfDocumentResult>(
            grpc::MethodType.ClientStreaming,
            __ServiceName,
            gty.bjob(536507),
            __Marshaller_ObviLia_Proto_RenderPdfDocumentFromRtfStringRequestStream,
            __Marshaller_ObviLia_Proto_PdfDocumentResult);

        /// <summary>
        /// Client-streaming render that takes RenderPdfDocumentFromZipRequestStream elements and
        /// answers with a single PdfDocumentResult. Of the five calls that produce a
        /// PdfDocumentResult from Render inputs, three stream their request and two (HtmlFile and
        /// Uri) are unary.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.RenderPdfDocumentFromZipRequestStream, global::ObviLia.Proto.PdfDocumentResult> __Method_Render_FromZip = new grpc::Method<global::ObviLia.Proto.RenderPdfDocumentFromZipRequestStream, global::ObviLia.Proto.PdfDocumentResult>(
            grpc::MethodType.ClientStreaming,
            __ServiceName,
            gty.bjob(536528),
            __Marshaller_ObviLia_Proto_RenderPdfDocumentFromZipRequestStream,
            __Marshaller_ObviLia_Proto_PdfDocumentResult);

        /// <summary>
        /// Unary: one ClearCookiesRequest, one EmptyResult. A failure reaches the caller through
        /// the call's status, which Grpc.Core raises on the client as an RpcException.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.ClearCookiesRequest, global::ObviLia.Proto.EmptyResult> __Method_Render_ClearCookies = new grpc::Method<global::ObviLia.Proto.ClearCookiesRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(536519),
            __Marshaller_ObviLia_Proto_ClearCookiesRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one ApplyCookiesRequest, one EmptyResult. Apart from the request type and the
        /// gty.bjob(536563) name, it is built exactly like ClearCookies.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.ApplyCookiesRequest, global::ObviLia.Proto.EmptyResult> __Method_Render_ApplyCookies = new grpc::Method<global::ObviLia.Proto.ApplyCookiesRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(536563),
            __Marshaller_ObviLia_Proto_ApplyCookiesRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Client-streaming: a sequence of ImageToPdfRequestStream messages ends in one
        /// PdfDocumentResult. Each element goes through the ImageToPdfRequestStream marshaller on
        /// its own, so the server sees them one by one.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.ImageToPdfRequestStream, global::ObviLia.Proto.PdfDocumentResult> __Method_PdfDocument_Image_ImageToPdf = new grpc::Method<global::ObviLia.Proto.ImageToPdfRequestStream, global::ObviLia.Proto.PdfDocumentResult>(
            grpc::MethodType.ClientStreaming,
            __ServiceName,
            gty.bjob(536559),
            __Marshaller_ObviLia_Proto_ImageToPdfRequestStream,
            __Marshaller_ObviLia_Proto_PdfDocumentResult);

        /// <summary>
        /// Client-streaming: ImageFilesToPdfRequestStream elements in, one PdfDocumentResult out.
        /// Its method name comes from gty.bjob(536076).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.ImageFilesToPdfRequestStream, global::ObviLia.Proto.PdfDocumentResult> __Method_PdfDocument_Image_ImageFilesToPdf = new grpc::Method<global::ObviLia.Proto.ImageFilesToPdfRequestStream, global::ObviLia.Proto.PdfDocumentResult>(
            grpc::MethodType.ClientStreaming,
            __ServiceName,
            gty.bjob(536076),
            __Marshaller_ObviLia_Proto_ImageFilesToPdfRequestStream,
            __Marshaller_ObviLia_Proto_PdfDocumentResult);

        /// <summary>
        /// Client-streaming with an EmptyResult reply. The client streams DrawBitmapRequestStream
        /// messages, and the only outputs are the single EmptyResult and the call's status.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.DrawBitmapRequestStream, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Image_DrawBitmap = new grpc::Method<global::ObviLia.Proto.DrawBitmapRequestStream, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.ClientStreaming,
            __ServiceName,
            gty.bjob(536110),
            __Marshaller_ObviLia_Proto_DrawBitmapRequestStream,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Server-streaming: one ExtractAllRawImagesRequest, then the client reads
        /// ImagesResultStream messages with MoveNext until it returns false. The final status tells
        /// whether the stream ended normally. At the transport level, a stream with zero messages
        /// is still a complete call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.ExtractAllRawImagesRequest, global::ObviLia.Proto.ImagesResultStream> __Method_PdfDocument_Image_ExtractAllRawImages = new grpc::Method<global::ObviLia.Proto.ExtractAllRawImagesRequest, global::ObviLia.Proto.ImagesResultStream>(
            grpc::MethodType.ServerStreaming,
            __ServiceName,
            gty.bjob(536131),
            __Marshaller_ObviLia_Proto_ExtractAllRawImagesRequest,
            __Marshaller_ObviLia_Proto_ImagesResultStream);

        /// <summary>
        /// Server-streaming: one PdfToImagesRequest, then a stream of ImagesResultStream messages.
        /// It shares its response marshaller with ExtractAllRawImages, so both calls' results
        /// decode as the same type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.PdfToImagesRequest, global::ObviLia.Proto.ImagesResultStream> __Method_PdfDocument_Image_PdfToImages = new grpc::Method<global::ObviLia.Proto.PdfToImagesRequest, global::ObviLia.Proto.ImagesResultStream>(
            grpc::MethodType.ServerStreaming,
            __ServiceName,
            gty.bjob(536169),
            __Marshaller_ObviLia_Proto_PdfToImagesRequest,
            __Marshaller_ObviLia_Proto_ImagesResultStream);

        /// <summary>
        /// Server-streaming: one PdfToMultiPageTiffImageRequest, then a stream of ImageResultStream
        /// messages. This is the only descriptor that uses the singular ImageResultStream
        /// marshaller.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.PdfToMultiPageTiffImageRequest, global::ObviLia.Proto.ImageResultStream> __Method_PdfDocument_Image_PdfToMultiPageTiffImage = new grpc::Method<global::ObviLia.Proto.PdfToMultiPageTiffImageRequest, global::ObviLia.Proto.ImageResultStream>(
            grpc::MethodType.ServerStreaming,
            __ServiceName,
            gty.bjob(536207),
            __Marshaller_ObviLia_Proto_PdfToMultiPageTiffImageRequest,
            __Marshaller_ObviLia_Proto_ImageResultStream);

        /// <summary>
        /// Unary: takes a bare PdfDocument message and returns EmptyResult. The request marshaller
        /// is the shared PdfDocument one, so any change to PdfDocument's encoding also affects Copy
        /// and GetRevisionCount.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.PdfDocument, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Dispose = new grpc::Method<global::ObviLia.Proto.PdfDocument, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(536273),
            __Marshaller_ObviLia_Proto_PdfDocument,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one ConvertToPdfARequest, one EmptyResult, named by gty.bjob(536269).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.ConvertToPdfARequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_ConvertToPdfA = new grpc::Method<global::ObviLia.Proto.ConvertToPdfARequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(536269),
            __Marshaller_ObviLia_Proto_ConvertToPdfARequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Server-streaming: one GetBinaryDataRequest, then BytesResultStream messages. When the
        /// payload is split across several messages, the client reads them in the order the server
        /// wrote them, because gRPC keeps message order within a stream.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.GetBinaryDataRequest, global::ObviLia.Proto.BytesResultStream> __Method_PdfDocument_GetBinaryData = new grpc::Method<global::ObviLia.Proto.GetBinaryDataRequest, global::ObviLia.Proto.BytesResultStream>(
            grpc::MethodType.ServerStreaming,
            __ServiceName,
            gty.bjob(536295),
            __Marshaller_ObviLia_Proto_GetBinaryDataRequest,
            __Marshaller_ObviLia_Proto_BytesResultStream);

        /// <summary>
        /// Client-streaming: PdfDocumentConstructorStream elements in, one PdfDocumentResult out.
        /// Sending the input as a stream avoids the single-message size bound that the unary calls
        /// have.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.PdfDocumentConstructorStream, global::ObviLia.Proto.PdfDocumentResult> __Method_PdfDocument_FromBytes = new grpc::Method<global::ObviLia.Proto.PdfDocumentConstructorStream, global::ObviLia.Proto.PdfDocumentResult>(
            grpc::MethodType.ClientStreaming,
            __ServiceName,
            gty.bjob(534809),
            __Marshaller_ObviLia_Proto_PdfDocumentConstructorStream,
            __Marshaller_ObviLia_Proto_PdfDocumentResult);

        /// <summary>
        /// Unary: a bare PdfDocument in and a PdfDocumentResult out. It uses the same request
        /// marshaller as Dispose and GetRevisionCount.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.PdfDocument, global::ObviLia.Proto.PdfDocumentResult> __Method_PdfDocument_Copy = new grpc::Method<global::ObviLia.Proto.PdfDocument, global::ObviLia.Proto.PdfDocumentResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534839),
            __Marshaller_ObviLia_Proto_PdfDocument,
            __Marshaller_ObviLia_Proto_PdfDocumentResult);

        /// <summary>
        /// Unary: a bare PdfDocument in and an IntResult out. Its response marshaller is shared
        /// with GetAnnotationCountRequest.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.PdfDocument, global::ObviLia.Proto.IntResult> __Method_PdfDocument_GetRevisionCount = new grpc::Method<global::ObviLia.Proto.PdfDocument, global::ObviLia.Proto.IntResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534816),
            __Marshaller_ObviLia_Proto_PdfDocument,
            __Marshaller_ObviLia_Proto_IntResult);

        /// <summary>
        /// Unary: one GetRevisionRequest, one PdfDocumentResult. Unlike GetRevisionCount, it wraps
        /// its input in a dedicated request type instead of taking PdfDocument directly.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.GetRevisionRequest, global::ObviLia.Proto.PdfDocumentResult> __Method_PdfDocument_GetRevision = new grpc::Method<global::ObviLia.Proto.GetRevisionRequest, global::ObviLia.Proto.PdfDocumentResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534853),
            __Marshaller_ObviLia_Proto_GetRevisionRequest,
            __Marshaller_ObviLia_Proto_PdfDocumentResult);

        /// <summary>
        /// Unary page edit: one RemovePagesRequest, one EmptyResult. The method name comes from
        /// gty.bjob(534909).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.RemovePagesRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Page_RemovePages = new grpc::Method<global::ObviLia.Proto.RemovePagesRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534909),
            __Marshaller_ObviLia_Proto_RemovePagesRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one PdfDocumentMergeRequest in and a PdfDocumentResult out, not EmptyResult.
        /// Callers therefore receive a new document result rather than only a status.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.PdfDocumentMergeRequest, global::ObviLia.Proto.PdfDocumentResult> __Method_PdfDocument_Page_Merge = new grpc::Method<global::ObviLia.Proto.PdfDocumentMergeRequest, global::ObviLia.Proto.PdfDocumentResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534930),
            __Marshaller_ObviLia_Proto_PdfDocumentMergeRequest,
            __Marshaller_ObviLia_Proto_PdfDocumentResult);

        /// <summary>
        /// Unary: one PdfDocumentInsertRequest, one EmptyResult. The field is named InsertPdf while
        /// the request type is PdfDocumentInsertRequest.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.PdfDocumentInsertRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Page_InsertPdf = new grpc::Method<global::ObviLia.Proto.PdfDocumentInsertRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534921),
            __Marshaller_ObviLia_Proto_PdfDocumentInsertRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one GetPagesRequest, one GetPagesResult. All page data for the call comes back in
        /// that single message.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.GetPagesRequest, global::ObviLia.Proto.GetPagesResult> __Method_PdfDocument_Page_GetPages = new grpc::Method<global::ObviLia.Proto.GetPagesRequest, global::ObviLia.Proto.GetPagesResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534956),
            __Marshaller_ObviLia_Proto_GetPagesRequest,
            __Marshaller_ObviLia_Proto_GetPagesResult);

        /// <summary>
        /// Unary: one CopyPagesRequest, one PdfDocumentResult. Within the page group, only this
        /// call and Merge return a document result.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.CopyPagesRequest, global::ObviLia.Proto.PdfDocumentResult> __Method_PdfDocument_Page_CopyPages = new grpc::Method<global::ObviLia.Proto.CopyPagesRequest, global::ObviLia.Proto.PdfDocumentResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534982),
            __Marshaller_ObviLia_Proto_CopyPagesRequest,
            __Marshaller_ObviLia_Proto_PdfDocumentResult);

        /// <summary>
        /// Unary: one SetPagesRotationRequest, one EmptyResult, named by gty.bjob(535033).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.SetPagesRotationRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Page_SetPagesRotation = new grpc::Method<global::ObviLia.Proto.SetPagesRotationRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(535033),
            __Marshaller_ObviLia_Proto_SetPagesRotationRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one ResizePageRequest, one EmptyResult. Its gty.bjob argument, 534555, is lower
        /// than those of the descriptors around it; the value is passed through as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.ResizePageRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Page_ResizePage = new grpc::Method<global::ObviLia.Proto.ResizePageRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534555),
            __Marshaller_ObviLia_Proto_ResizePageRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one GetMetadataRequest, one MetadataFieldResult. Of the four metadata calls, two
        /// replace their result with EmptyResult (Set and Remove) and one returns a
        /// ListStringResult (GetMetadataKeys).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.GetMetadataRequest, global::ObviLia.Proto.MetadataFieldResult> __Method_PdfDocument_Metadata_GetMetadata = new grpc::Method<global::ObviLia.Proto.GetMetadataRequest, global::ObviLia.Proto.MetadataFieldResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534591),
            __Marshaller_ObviLia_Proto_GetMetadataRequest,
            __Marshaller_ObviLia_Proto_MetadataFieldResult);

        /// <summary>
        /// Unary: one SetMetadataRequest, one EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.SetMetadataRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Metadata_SetMetadata = new grpc::Method<global::ObviLia.Proto.SetMetadataRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534616),
            __Marshaller_ObviLia_Proto_SetMetadataRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one RemoveMetadataRequest, one EmptyResult, named by gty.bjob(534649).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.RemoveMetadataRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Metadata_RemoveMetadata = new grpc::Method<global::ObviLia.Proto.RemoveMetadataRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534649),
            __Marshaller_ObviLia_Proto_RemoveMetadataRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one GetMetadataKeysRequest, one ListStringResult. This is the only descriptor
        /// that uses the ListStringResult marshaller.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.GetMetadataKeysRequest, global::ObviLia.Proto.ListStringResult> __Method_PdfDocument_Metadata_GetMetadataKeys = new grpc::Method<global::ObviLia.Proto.GetMetadataKeysRequest, global::ObviLia.Proto.ListStringResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534661),
            __Marshaller_ObviLia_Proto_GetMetadataKeysRequest,
            __Marshaller_ObviLia_Proto_ListStringResult);

        /// <summary>
        /// Unary: one AddTextAnnotationRequest, one EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.AddTextAnnotationRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Annotation_AddTextAnnotation = new grpc::Method<global::ObviLia.Proto.AddTextAnnotationRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534690),
            __Marshaller_ObviLia_Proto_AddTextAnnotationRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one GetAnnotationCountRequest, one IntResult. The descriptor field keeps the
        /// Request suffix in its name, unlike every other field here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.GetAnnotationCountRequest, global::ObviLia.Proto.IntResult> __Method_PdfDocument_Annotation_GetAnnotationCountRequest = new grpc::Method<global::ObviLia.Proto.GetAnnotationCountRequest, global::ObviLia.Proto.IntResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(534731),
            __Marshaller_ObviLia_Proto_GetAnnotationCountRequest,
            __Marshaller_ObviLia_Proto_IntResult);

        /// <summary>
        /// Unary: one GetBookmarksRequest, one GetBookmarksResult, named by gty.bjob(535300).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.GetBookmarksRequest, global::ObviLia.Proto.GetBookmarksResult> __Method_PdfDocument_Bookmark_GetBookmarks = new grpc::Method<global::ObviLia.Proto.GetBookmarksRequest, global::ObviLia.Proto.GetBookmarksResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(535300),
            __Marshaller_ObviLia_Proto_GetBookmarksRequest,
            __Marshaller_ObviLia_Proto_GetBookmarksResult);

        /// <summary>
        /// Unary: one InsertBookmarkRequest, one EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.InsertBookmarkRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Bookmark_InsertBookmark = new grpc::Method<global::ObviLia.Proto.InsertBookmarkRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(535334),
            __Marshaller_ObviLia_Proto_InsertBookmarkRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one GetBookmarksDescriptorRequest, one GetBookmarksDescriptorResult. It is
        /// separate from GetBookmarks, with its own request and response types.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.GetBookmarksDescriptorRequest, global::ObviLia.Proto.GetBookmarksDescriptorResult> __Method_PdfDocument_Bookmark_GetBookmarksDescriptor = new grpc::Method<global::ObviLia.Proto.GetBookmarksDescriptorRequest, global::ObviLia.Proto.GetBookmarksDescriptorResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(535362),
            __Marshaller_ObviLia_Proto_GetBookmarksDescriptorRequest,
            __Marshaller_ObviLia_Proto_GetBookmarksDescriptorResult);

        /// <summary>
        /// Client-streaming: ApplyStampRequestStream elements in, one EmptyResult out. As with the
        /// other client-streaming calls, the reply comes after the server handler returns.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.ApplyStampRequestStream, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Stamp_ApplyStamp = new grpc::Method<global::ObviLia.Proto.ApplyStampRequestStream, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.ClientStreaming,
            __ServiceName,
            gty.bjob(535446),
            __Marshaller_ObviLia_Proto_ApplyStampRequestStream,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one GetFormRequest, one GetFormResult. The other five form calls all reply with
        /// EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.GetFormRequest, global::ObviLia.Proto.GetFormResult> __Method_PdfDocument_Form_GetForm = new grpc::Method<global::ObviLia.Proto.GetFormRequest, global::ObviLia.Proto.GetFormResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(535435),
            __Marshaller_ObviLia_Proto_GetFormRequest,
            __Marshaller_ObviLia_Proto_GetFormResult);

        /// <summary>
        /// Unary: one RenameFieldRequest, one EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.RenameFieldRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Form_RenameField = new grpc::Method<global::ObviLia.Proto.RenameFieldRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(535468),
            __Marshaller_ObviLia_Proto_RenameFieldRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one SetFromFieldValueRequest, one EmptyResult, named by gty.bjob(535489).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.SetFromFieldValueRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Form_SetFieldValue = new grpc::Method<global::ObviLia.Proto.SetFromFieldValueRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(535489),
            __Marshaller_ObviLia_Proto_SetFromFieldValueRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one SetFromFieldFontRequest, one EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.SetFromFieldFontRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Form_SetFieldFont = new grpc::Method<global::ObviLia.Proto.SetFromFieldFontRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(535520),
            __Marshaller_ObviLia_Proto_SetFromFieldFontRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one FlattenFormRequest, one EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.FlattenFormRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Form_FlattenForm = new grpc::Method<global::ObviLia.Proto.FlattenFormRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(535046),
            __Marshaller_ObviLia_Proto_FlattenFormRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one SetFormFieldIsReadOnlyRequest, one EmptyResult. This is the last of the six
        /// form descriptors.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.SetFormFieldIsReadOnlyRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Form_SetFormFieldIsReadOnly = new grpc::Method<global::ObviLia.Proto.SetFormFieldIsReadOnlyRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(535099),
            __Marshaller_ObviLia_Proto_SetFormFieldIsReadOnlyRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one GetPdfAttachmentCollectionRequest, one GetPdfAttachmentCollectionResult. The
        /// collection comes back as one message, while each attachment's data has its own streaming
        /// call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.GetPdfAttachmentCollectionRequest, global::ObviLia.Proto.GetPdfAttachmentCollectionResult> __Method_PdfDocument_Attachment_GetPdfAttachmentCollection = new grpc::Method<global::ObviLia.Proto.GetPdfAttachmentCollectionRequest, global::ObviLia.Proto.GetPdfAttachmentCollectionResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(535107),
            __Marshaller_ObviLia_Proto_GetPdfAttachmentCollectionRequest,
            __Marshaller_ObviLia_Proto_GetPdfAttachmentCollectionResult);

        /// <summary>
        /// Server-streaming: one GetPdfAttachmentDataRequest, then a stream of
        /// GetPdfAttachmentDataResultStream messages. The client reads until the stream ends and
        /// then checks the status.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.GetPdfAttachmentDataRequest, global::ObviLia.Proto.GetPdfAttachmentDataResultStream> __Method_PdfDocument_Attachment_GetPdfAttachmentData = new grpc::Method<global::ObviLia.Proto.GetPdfAttachmentDataRequest, global::ObviLia.Proto.GetPdfAttachmentDataResultStream>(
            grpc::MethodType.ServerStreaming,
            __ServiceName,
            gty.bjob(535197),
            __Marshaller_ObviLia_Proto_GetPdfAttachmentDataRequest,
            __Marshaller_ObviLia_Proto_GetPdfAttachmentDataResultStream);

        /// <summary>
        /// Client-streaming: AddPdfAttachmentRequestStream elements in, one EmptyResult out, named
        /// by gty.bjob(535201).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.AddPdfAttachmentRequestStream, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Attachment_AddPdfAttachment = new grpc::Method<global::ObviLia.Proto.AddPdfAttachmentRequestStream, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.ClientStreaming,
            __ServiceName,
            gty.bjob(535201),
            __Marshaller_ObviLia_Proto_AddPdfAttachmentRequestStream,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one RemovePdfAttachmentRequest, one EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.RemovePdfAttachmentRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Attachment_RemovePdfAttachment = new grpc::Method<global::ObviLia.Proto.RemovePdfAttachmentRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(535241),
            __Marshaller_ObviLia_Proto_RemovePdfAttachmentRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Client-streaming: SetPdfAttachmentDataRequestStream elements in, one EmptyResult out.
        /// Its gty.bjob argument, 546076, is in a different numeric range from the attachment calls
        /// before it; the value is used as given.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.SetPdfAttachmentDataRequestStream, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Attachment_SetPdfAttachmentData = new grpc::Method<global::ObviLia.Proto.SetPdfAttachmentDataRequestStream, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.ClientStreaming,
            __ServiceName,
            gty.bjob(546076),
            __Marshaller_ObviLia_Proto_SetPdfAttachmentDataRequestStream,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one AddBackgroundForegroundRequest, one EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.AddBackgroundForegroundRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_BackgroundForeground_AddBackgroundForeground = new grpc::Method<global::ObviLia.Proto.AddBackgroundForegroundRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(546080),
            __Marshaller_ObviLia_Proto_AddBackgroundForegroundRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Client-streaming: SignRequestStream elements in, one EmptyResult out. The other three
        /// signature calls are unary.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.SignRequestStream, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Signature_Sign = new grpc::Method<global::ObviLia.Proto.SignRequestStream, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.ClientStreaming,
            __ServiceName,
            gty.bjob(546169),
            __Marshaller_ObviLia_Proto_SignRequestStream,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one GetVerifiedSignatureRequest, one GetVerifySignatureResult. The request and
        /// response type names use different spellings of verify.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.GetVerifiedSignatureRequest, global::ObviLia.Proto.GetVerifySignatureResult> __Method_PdfDocument_Signature_GetVerifiedSignature = new grpc::Method<global::ObviLia.Proto.GetVerifiedSignatureRequest, global::ObviLia.Proto.GetVerifySignatureResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(546204),
            __Marshaller_ObviLia_Proto_GetVerifiedSignatureRequest,
            __Marshaller_ObviLia_Proto_GetVerifySignatureResult);

        /// <summary>
        /// Unary: one VerifyPdfSignaturesRequest, one BooleanResult. The field is named
        /// VerifiedSignatures, so the field name, type name and gty.bjob(546215) name do not share
        /// a single spelling to search for.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.VerifyPdfSignaturesRequest, global::ObviLia.Proto.BooleanResult> __Method_PdfDocument_Signature_VerifiedSignatures = new grpc::Method<global::ObviLia.Proto.VerifyPdfSignaturesRequest, global::ObviLia.Proto.BooleanResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(546215),
            __Marshaller_ObviLia_Proto_VerifyPdfSignaturesRequest,
            __Marshaller_ObviLia_Proto_BooleanResult);

        /// <summary>
        /// Unary: one RemoveSignaturesRequest, one EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.RemoveSignaturesRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Signature_RemoveSignatures = new grpc::Method<global::ObviLia.Proto.RemoveSignaturesRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(546248),
            __Marshaller_ObviLia_Proto_RemoveSignaturesRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one ExtractAllTextRequest, one StringResult. This is the only descriptor with a
        /// StringResult reply.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.ExtractAllTextRequest, global::ObviLia.Proto.StringResult> __Method_PdfDocument_Text_ExtractAllText = new grpc::Method<global::ObviLia.Proto.ExtractAllTextRequest, global::ObviLia.Proto.StringResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(545815),
            __Marshaller_ObviLia_Proto_ExtractAllTextRequest,
            __Marshaller_ObviLia_Proto_StringResult);

        /// <summary>
        /// Unary: one ReplaceTextRequest, one EmptyResult, named by gty.bjob(545847).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.ReplaceTextRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Text_ReplaceText = new grpc::Method<global::ObviLia.Proto.ReplaceTextRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(545847),
            __Marshaller_ObviLia_Proto_ReplaceTextRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one RemovePasswordsAndEncryptionRequest, one EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.RemovePasswordsAndEncryptionRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Security_RemovePasswordsAndEncryption = new grpc::Method<global::ObviLia.Proto.RemovePasswordsAndEncryptionRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(545876),
            __Marshaller_ObviLia_Proto_RemovePasswordsAndEncryptionRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one SetPdfSecuritySettingsRequest, one EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.SetPdfSecuritySettingsRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Security_SetPdfSecuritySettings = new grpc::Method<global::ObviLia.Proto.SetPdfSecuritySettingsRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(545894),
            __Marshaller_ObviLia_Proto_SetPdfSecuritySettingsRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one GetPdfSecuritySettingsRequest, one GetPdfSecuritySettingsResult. It mirrors
        /// the setter above, but with separate request types in each direction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.GetPdfSecuritySettingsRequest, global::ObviLia.Proto.GetPdfSecuritySettingsResult> __Method_PdfDocument_Security_GetPdfSecuritySettings = new grpc::Method<global::ObviLia.Proto.GetPdfSecuritySettingsRequest, global::ObviLia.Proto.GetPdfSecuritySettingsResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(545930),
            __Marshaller_ObviLia_Proto_GetPdfSecuritySettingsRequest,
            __Marshaller_ObviLia_Proto_GetPdfSecuritySettingsResult);

        /// <summary>
        /// Unary: one AddTextHeaderFooterRequest, one EmptyResult. The HTML header and footer call
        /// below streams its request instead.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.AddTextHeaderFooterRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_HeaderFooter_AddTextHeaderFooter = new grpc::Method<global::ObviLia.Proto.AddTextHeaderFooterRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(546014),
            __Marshaller_ObviLia_Proto_AddTextHeaderFooterRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Client-streaming: AddHtmlHeaderFooterRequestStream elements in, one EmptyResult out.
        /// This is the last client-streaming descriptor here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.AddHtmlHeaderFooterRequestStream, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_HeaderFooter_AddHtmlHeaderFooter = new grpc::Method<global::ObviLia.Proto.AddHtmlHeaderFooterRequestStream, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.ClientStreaming,
            __ServiceName,
            gty.bjob(546019),
            __Marshaller_ObviLia_Proto_AddHtmlHeaderFooterRequestStream,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one CompressImagesRequest, one EmptyResult, named by gty.bjob(546608).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.CompressImagesRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Compress_CompressImages = new grpc::Method<global::ObviLia.Proto.CompressImagesRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(546608),
            __Marshaller_ObviLia_Proto_CompressImagesRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one IsValidLicenseRequest, one BooleanResult. It shares the BooleanResult
        /// marshaller with IsLicensed and VerifiedSignatures.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.IsValidLicenseRequest, global::ObviLia.Proto.BooleanResult> __Method_PdfDocument_License_IsValidLicense = new grpc::Method<global::ObviLia.Proto.IsValidLicenseRequest, global::ObviLia.Proto.BooleanResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(546652),
            __Marshaller_ObviLia_Proto_IsValidLicenseRequest,
            __Marshaller_ObviLia_Proto_BooleanResult);

        /// <summary>
        /// Unary: one IsLicensedRequest, one BooleanResult. The request type differs from
        /// IsValidLicense, so the two calls cannot be merged without changing the message contract.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.IsLicensedRequest, global::ObviLia.Proto.BooleanResult> __Method_PdfDocument_License_IsLicensed = new grpc::Method<global::ObviLia.Proto.IsLicensedRequest, global::ObviLia.Proto.BooleanResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(546687),
            __Marshaller_ObviLia_Proto_IsLicensedRequest,
            __Marshaller_ObviLia_Proto_BooleanResult);

        /// <summary>
        /// Unary: one SetLicenseKeyRequest, one EmptyResult.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.SetLicenseKeyRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_License_SetLicenseKey = new grpc::Method<global::ObviLia.Proto.SetLicenseKeyRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(546718),
            __Marshaller_ObviLia_Proto_SetLicenseKeyRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);

        /// <summary>
        /// Unary: one SetIsDebugRequest, one EmptyResult. It is the last descriptor, and like the
        /// others it relies on __ServiceName and its marshallers having been assigned above it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        static readonly grpc::Method<global::ObviLia.Proto.SetIsDebugRequest, global::ObviLia.Proto.EmptyResult> __Method_PdfDocument_Logger_SetIsDebug = new grpc::Method<global::ObviLia.Proto.SetIsDebugRequest, global::ObviLia.Proto.EmptyResult>(
            grpc::MethodType.Unary,
            __ServiceName,
            gty.bjob(546744),
            __Marshaller_ObviLia_Proto_SetIsDebugRequest,
            __Marshaller_ObviLia_Proto_EmptyResult);
    }
}
