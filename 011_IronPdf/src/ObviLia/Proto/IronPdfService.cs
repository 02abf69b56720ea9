#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace ObviLia.Proto {
  public static partial class IronPdfService
  {
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_FAST_SERIALIZATION
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_FAST_SERIALIZATION
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor => global::ObviLia.Proto.IronPdfServiceReflection.Descriptor.Services[0];

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public static grpc::ServerServiceDefinition BindService(IronPdfServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Handshake, serviceImpl.Handshake)
          .AddMethod(__Method_Render_FromStringSnippet, serviceImpl.Render_FromStringSnippet)
          .AddMethod(__Method_Render_FromHtmlFile, serviceImpl.Render_FromHtmlFile)
          .AddMethod(__Method_Render_FromUri, serviceImpl.Render_FromUri)
          .AddMethod(__Method_Render_FromRtfString, serviceImpl.Render_FromRtfString)
          .AddMethod(__Method_Render_FromZip, serviceImpl.Render_FromZip)
          .AddMethod(__Method_Render_ClearCookies, serviceImpl.Render_ClearCookies)
          .AddMethod(__Method_Render_ApplyCookies, serviceImpl.Render_ApplyCookies)
          .AddMethod(__Method_PdfDocument_Image_ImageToPdf, serviceImpl.PdfDocument_Image_ImageToPdf)
          .AddMethod(__Method_PdfDocument_Image_ImageFilesToPdf, serviceImpl.PdfDocument_Image_ImageFilesToPdf)
          .AddMethod(__Method_PdfDocument_Image_DrawBitmap, serviceImpl.PdfDocument_Image_DrawBitmap)
          .AddMethod(__Method_PdfDocument_Image_ExtractAllRawImages, serviceImpl.PdfDocument_Image_ExtractAllRawImages)
          .AddMethod(__Method_PdfDocument_Image_PdfToImages, serviceImpl.PdfDocument_Image_PdfToImages)
          .AddMethod(__Method_PdfDocument_Image_PdfToMultiPageTiffImage, serviceImpl.PdfDocument_Image_PdfToMultiPageTiffImage)
          .AddMethod(__Method_PdfDocument_Dispose, serviceImpl.PdfDocument_Dispose)
          .AddMethod(__Method_PdfDocument_ConvertToPdfA, serviceImpl.PdfDocument_ConvertToPdfA)
          .AddMethod(__Method_PdfDocument_GetBinaryData, serviceImpl.PdfDocument_GetBinaryData)
          .AddMethod(__Method_PdfDocument_FromBytes, serviceImpl.PdfDocument_FromBytes)
          .AddMethod(__Method_PdfDocument_Copy, serviceImpl.PdfDocument_Copy)
          .AddMethod(__Method_PdfDocument_GetRevisionCount, serviceImpl.PdfDocument_GetRevisionCount)
          .AddMethod(__Method_PdfDocument_GetRevision, serviceImpl.PdfDocument_GetRevision)
          .AddMethod(__Method_PdfDocument_Page_RemovePages, serviceImpl.PdfDocument_Page_RemovePages)
          .AddMethod(__Method_PdfDocument_Page_Merge, serviceImpl.PdfDocument_Page_Merge)
          .AddMethod(__Method_PdfDocument_Page_InsertPdf, serviceImpl.PdfDocument_Page_InsertPdf)
          .AddMethod(__Method_PdfDocument_Page_GetPages, serviceImpl.PdfDocument_Page_GetPages)
          .AddMethod(__Method_PdfDocument_Page_CopyPages, serviceImpl.PdfDocument_Page_CopyPages)
          .AddMethod(__Method_PdfDocument_Page_SetPagesRotation, serviceImpl.PdfDocument_Page_SetPagesRotation)
          .AddMethod(__Method_PdfDocument_Page_ResizePage, serviceImpl.PdfDocument_Page_ResizePage)
          .AddMethod(__Method_PdfDocument_Metadata_GetMetadata, serviceImpl.PdfDocument_Metadata_GetMetadata)
          .AddMethod(__Method_PdfDocument_Metadata_SetMetadata, serviceImpl.PdfDocument_Metadata_SetMetadata)
          .AddMethod(__Method_PdfDocument_Metadata_RemoveMetadata, serviceImpl.PdfDocument_Metadata_RemoveMetadata)
          .AddMethod(__Method_PdfDocument_Metadata_GetMetadataKeys, serviceImpl.PdfDocument_Metadata_GetMetadataKeys)
          .AddMethod(__Method_PdfDocument_Annotation_AddTextAnnotation, serviceImpl.PdfDocument_Annotation_AddTextAnnotation)
          .AddMethod(__Method_PdfDocument_Annotation_GetAnnotationCountRequest, serviceImpl.PdfDocument_Annotation_GetAnnotationCountRequest)
          .AddMethod(__Method_PdfDocument_Bookmark_GetBookmarks, serviceImpl.PdfDocument_Bookmark_GetBookmarks)
          .AddMethod(__Method_PdfDocument_Bookmark_InsertBookmark, serviceImpl.PdfDocument_Bookmark_InsertBookmark)
          .AddMethod(__Method_PdfDocument_Bookmark_GetBookmarksDescriptor, serviceImpl.PdfDocument_Bookmark_GetBookmarksDescriptor)
          .AddMethod(__Method_PdfDocument_Stamp_ApplyStamp, serviceImpl.PdfDocument_Stamp_ApplyStamp)
          .AddMethod(__Method_PdfDocument_Form_GetForm, serviceImpl.PdfDocument_Form_GetForm)
          .AddMethod(__Method_PdfDocument_Form_RenameField, serviceImpl.PdfDocument_Form_RenameField)
          .AddMethod(__Method_PdfDocument_Form_SetFieldValue, serviceImpl.PdfDocument_Form_SetFieldValue)
          .AddMethod(__Method_PdfDocument_Form_SetFieldFont, serviceImpl.PdfDocument_Form_SetFieldFont)
          .AddMethod(__Method_PdfDocument_Form_FlattenForm, serviceImpl.PdfDocument_Form_FlattenForm)
          .AddMethod(__Method_PdfDocument_Form_SetFormFieldIsReadOnly, serviceImpl.PdfDocument_Form_SetFormFieldIsReadOnly)
          .AddMethod(__Method_PdfDocument_Attachment_GetPdfAttachmentCollection, serviceImpl.PdfDocument_Attachment_GetPdfAttachmentCollection)
          .AddMethod(__Method_PdfDocument_Attachment_GetPdfAttachmentData, serviceImpl.PdfDocument_Attachment_GetPdfAttachmentData)
          .AddMethod(__Method_PdfDocument_Attachment_AddPdfAttachment, serviceImpl.PdfDocument_Attachment_AddPdfAttachment)
          .AddMethod(__Method_PdfDocument_Attachment_RemovePdfAttachment, serviceImpl.PdfDocument_Attachment_RemovePdfAttachment)
          .AddMethod(__Method_PdfDocument_Attachment_SetPdfAttachmentData, serviceImpl.PdfDocument_Attachment_SetPdfAttachmentData)
          .AddMethod(__Method_PdfDocument_BackgroundForeground_AddBackgroundForeground, serviceImpl.PdfDocument_BackgroundForeground_AddBackgroundForeground)
          .AddMethod(__Method_PdfDocument_Signature_Sign, serviceImpl.PdfDocument_Signature_Sign)
          .AddMethod(__Method_PdfDocument_Signature_GetVerifiedSignature, serviceImpl.PdfDocument_Signature_GetVerifiedSignature)
          .AddMethod(__Method_PdfDocument_Signature_VerifiedSignatures, serviceImpl.PdfDocument_Signature_VerifiedSignatures)
          .AddMethod(__Method_PdfDocument_Signature_RemoveSignatures, serviceImpl.PdfDocument_Signature_RemoveSignatures)
          .AddMethod(__Method_PdfDocument_Text_ExtractAllText, serviceImpl.PdfDocument_Text_ExtractAllText)
          .AddMethod(__Method_PdfDocument_Text_ReplaceText, serviceImpl.PdfDocument_Text_ReplaceText)
          .AddMethod(__Method_PdfDocument_Security_RemovePasswordsAndEncryption, serviceImpl.PdfDocument_Security_RemovePasswordsAndEncryption)
          .AddMethod(__Method_PdfDocument_Security_SetPdfSecuritySettings, serviceImpl.PdfDocument_Security_SetPdfSecuritySettings)
          .AddMethod(__Method_PdfDocument_Security_GetPdfSecuritySettings, serviceImpl.PdfDocument_Security_GetPdfSecuritySettings)
          .AddMethod(__Method_PdfDocument_HeaderFooter_AddTextHeaderFooter, serviceImpl.PdfDocument_HeaderFooter_AddTextHeaderFooter)
          .AddMethod(__Method_PdfDocument_HeaderFooter_AddHtmlHeaderFooter, serviceImpl.PdfDocument_HeaderFooter_AddHtmlHeaderFooter)
          .AddMethod(__Method_PdfDocument_Compress_CompressImages, serviceImpl.PdfDocument_Compress_CompressImages)
          .AddMethod(__Method_PdfDocument_License_IsValidLicense, serviceImpl.PdfDocument_License_IsValidLicense)
          .AddMethod(__Method_PdfDocument_License_IsLicensed, serviceImpl.PdfDocument_License_IsLicensed)
          .AddMethod(__Method_PdfDocument_License_SetLicenseKey, serviceImpl.PdfDocument_License_SetLicenseKey)
          .AddMethod(__Method_PdfDocument_Logger_SetIsDebug, serviceImpl.PdfDocument_Logger_SetIsDebug)
          .Build();
    }
  }
}
#endregion
