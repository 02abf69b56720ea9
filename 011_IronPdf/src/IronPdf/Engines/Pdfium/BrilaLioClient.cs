/*
 * Pdfium engine contract through which the library opens, edits, renders, signs, inspects and
 * saves PDF documents, each named by a BrilaLioDocumentId handle. A handle enters through one of
 * the OpenDocument overloads (stream, byte array, path or job result). It is then passed to page,
 * annotation, form, attachment, metadata, bookmark and signature calls, which address items by
 * integer page, annotation or attachment index. Results leave as bytes from GetBytes, as images
 * from the render and extraction calls, or as text and metadata. Small enums in this namespace,
 * such as BitmapRenderOptions, PdfFlattenStyles and PdfDocumentPermissions, select how individual
 * calls behave.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using IronPdf.Annotations;
using IronPdf.Bookmarks;
using IronPdf.Forms;
using IronPdf.Pages;
using IronPdf.Rendering;
using IronPdf.Signing;
using IronPdf.Signing.Inspection;
using IronSoftware.Drawing;
using Color = IronSoftware.Drawing.Color;

namespace IronPdf.Engines.Pdfium
{
    /// <summary>
    /// Every document operation takes the BrilaLioDocumentId returned by OpenDocument, CopyPages, Merge
    /// or SetPermissions; CloseDocument pairs with IncrementReference.
    /// </summary>
    internal interface BrilaLioClient
    {
        /// <summary>
        /// Takes only a name; attachment bytes go through SetAttachmentData, which, like
        /// GetAttachmentData, GetAttachmentName and RemoveAttachment, addresses the attachment by
        /// index.
        /// </summary>
        int AddAttachment(BrilaLioDocumentId id, string name);
        /// <summary>
        /// parent_text and previous_text mirror BrilaLioBookMark.ParentText and PreviousText, so
        /// neighbouring bookmarks are named by their text, not passed as objects.
        /// </summary>
        void AddBookmark(BrilaLioDocumentId id, string text, string parent_text, string previous_text, int page_index);
        int AddTextAnnotation(BrilaLioDocumentId id, TextAnnotation TextAnnotation);
        /// <summary>
        /// Position and size are ints here, unlike the double coordinates of DrawImage and
        /// DrawText; Width and Height fall back to 100 and 20 when omitted.
        /// </summary>
        void AddLinkAnnotation(BrilaLioDocumentId id, string name, string url, int PageIndex, int X, int Y, int Width = 100, int Height = 20);
        int AddSignature(BrilaLioDocumentId id, PdfSignature signature, PdfDocument.SignaturePermissions perms);
        void AddSignatureImage(BrilaLioDocumentId id, AnyBitmap bitmap, int page_index, int signature_index, double x, double y, double desired_width, double desired_height);
        void AddTextHeadersAndFooters(BrilaLioDocumentId id, ITextHeaderFooter Options, IEnumerable<int> pages, string url, string htmlTitle, string pdfTitle);
        /// <summary>
        /// Works on two handles: dest_id with the pages in ToPageIndexes, and src_id with
        /// BackgroundPdfPageIndex, which defaults to 0.
        /// </summary>
        void AddLayersFromAnotherPdf(BrilaLioDocumentId dest_id, PdfDocument.LayerMode Layermode, IEnumerable<int> ToPageIndexes, BrilaLioDocumentId src_id, int BackgroundPdfPageIndex = 0);
        void CompressImages(BrilaLioDocumentId id, int quality, bool use_visible);
        BrilaLioDocumentId CopyPages(BrilaLioDocumentId src_id, IEnumerable<int> PageIndexes);
        void CloseDocument(BrilaLioDocumentId id);
        void ConvertToPdfUA(BrilaLioDocumentId id);
        void ConvertToPdfA(BrilaLioDocumentId id, byte[] icc_bytes);
        /// <summary>
        /// format defaults to PixelFormat.Format32bppArgb, 32 bits per pixel with alpha, when the
        /// caller omits it.
        /// </summary>
        void DrawImage(BrilaLioDocumentId id, AnyBitmap bitmap, int page_index, double x, double y, double desired_width, double desired_height, PixelFormat format = PixelFormat.Format32bppArgb);
        /// <summary>
        /// Batch form of DrawImage for one bitmap: the entries at the same position in
        /// page_indices, xs, ys, desired_widths and desired_heights together describe one
        /// placement.
        /// </summary>
        void DrawImages(BrilaLioDocumentId id, AnyBitmap bitmap, List<int> page_indices, List<double> xs, List<double> ys, List<double> desired_widths, List<double> desired_heights, PixelFormat format = PixelFormat.Format32bppArgb);
        void DrawText(BrilaLioDocumentId id, string text, string font_name, double font_size, int page_index, double x, double y, Color color, double scale, double rotation);
        void EditTextAnnotation(BrilaLioDocumentId id, TextAnnotation annot);
        /// <summary>
        /// style picks Normal or Print flattening; the result lists PdfFlattenResults codes:
        /// Failed, Successful or NoChange.
        /// </summary>
        List<PdfFlattenResults> FlattenPages(BrilaLioDocumentId id, IEnumerable<int> pages, PdfFlattenStyles style);
        IAnnotation GetAnnotation(BrilaLioDocumentId id, int page_index, int annot_index);
        /// <summary>
        /// Pairs with GetRevision, which takes an index into the revisions counted here.
        /// </summary>
        int GetRevisionCount(BrilaLioDocumentId id);
        byte[] GetRevision(BrilaLioDocumentId id, int index);
        int[] GetSignatureByteRange(BrilaLioDocumentId id, int index);
        int GetAnnotationCount(BrilaLioDocumentId id, int index);
        int GetAttachmentCount(BrilaLioDocumentId id);
        byte[] GetAttachmentData(BrilaLioDocumentId id, int index);
        string GetAttachmentName(BrilaLioDocumentId id, int index);
        List<PdfiumBookmarkDescriptor> GetBookmarks(BrilaLioDocumentId id);
        /// <summary>
        /// watermarked is passed by ref, so the call can read the caller's flag and change it;
        /// signatures hands in PdfSignature objects with the request.
        /// </summary>
        byte[] GetBytes(BrilaLioDocumentId id, bool incremental, ref bool watermarked, List<PdfSignature> signatures);
        string[] GetComboBoxFieldOptions(BrilaLioDocumentId id, int page_index, int annotation_index);
        int GetComboBoxSelectedIndex(BrilaLioDocumentId id, int page_index, int annotation_index);
        List<string> GetFontInfo(BrilaLioDocumentId id);
        bool GetFormFieldIsReadOnly(BrilaLioDocumentId id, int page_index, int annotation_index);
        List<FormField> GetFormFields(BrilaLioDocumentId pdfDocumentId);
        string GetFormFieldValue(BrilaLioDocumentId id, int page_index, int annotation_index);
        string GetMetadata(BrilaLioDocumentId id, string name);
        List<string> GetMetadataKeys(BrilaLioDocumentId id);
        Dictionary<string, string> GetMetadataDict(BrilaLioDocumentId id);

        void SetMetadataDict(BrilaLioDocumentId id, Dictionary<string, string> metadataDict);
        int GetPageCount(BrilaLioDocumentId id);
        string GetPageText(BrilaLioDocumentId id, IEnumerable<int> pages);
        List<byte[]> GetRawPageImages(BrilaLioDocumentId id, IEnumerable<int> pages, PdfImageExtractionOptions options);
        List<AnyBitmap> GetPageImages(BrilaLioDocumentId id, IEnumerable<int> pages, PdfImageExtractionOptions options);
        BrilaLioPage GetPageInfo(BrilaLioDocumentId id, int index);
        /// <summary>
        /// Needs no document handle; the preset named by name comes back through the two out
        /// parameters.
        /// </summary>
        void GetPaperSizePreset(string name, out double width_out, out double height_out);
        PdfDocumentPermissions GetPermissions(BrilaLioDocumentId id);
        /// <summary>
        /// Takes a PdfDocument rather than a BrilaLioDocumentId, together with colum, row,
        /// orientation, margin and the printer settings and controller, and returns a
        /// PrintDocument.
        /// </summary>
        PrintDocument GetPrintDocumentWithMultiplePages(PdfDocument pdfDocument, int colum, int row,
            PdfPaperOrientation orientation,
            float margin, PrinterSettings printerSettings, PrintController printController);
        int GetSignatureCount(BrilaLioDocumentId id);
        List<VerifiedSignature> GetVerifiedSignatures(BrilaLioDocumentId id, byte[] data);
        void IncrementReference(BrilaLioDocumentId id);
        void InsertPdf(BrilaLioDocumentId dest_id, BrilaLioDocumentId src_id, int AtIndex = 0);
        BrilaLioDocumentId Merge(IEnumerable<BrilaLioDocumentId> pdfs);
        /// <summary>
        /// The three overloads take a stream, a byte array or a path with the same password,
        /// owner_password and track_changes arguments; OpenDocumentFromJobResult starts from an int
        /// instead and has no track_changes.
        /// </summary>
        BrilaLioDocumentId OpenDocument(Stream stream, string password, string owner_password, bool track_changes);
        BrilaLioDocumentId OpenDocument(byte[] data, string password, string owner_password, bool track_changes);
        BrilaLioDocumentId OpenDocument(string path, string password, string owner_password, bool track_changes);
        BrilaLioDocumentId OpenDocumentFromJobResult(int id_in, string password, string owner_password);
        void RemovePasswordsAndEncryption(BrilaLioDocumentId id);
        /// <summary>
        /// maxWidthPx and maxHeightPx are nullable, so either bound may be left unset; flags
        /// combines BitmapRenderOptions values with |.
        /// </summary>
        List<byte[]> RenderPageImages(BrilaLioDocumentId id, IEnumerable<int> pages,
                                             int? maxWidthPx, int? maxHeightPx,
                                             BitmapRenderOptions flags, int dpi);
        void SetMetadata(BrilaLioDocumentId id, string name, string value);
        void SetPageRotation(BrilaLioDocumentId id, IEnumerable<int> pages, PdfPageRotation rotation);
        int RemoveAnnotation(BrilaLioDocumentId id, int page_index, int annot_index);
        int RemovePages(BrilaLioDocumentId id, IEnumerable<int> pages_in);
        void RemoveSignatures(BrilaLioDocumentId id);
        /// <summary>
        /// Re-names a form field to the specified name.
        /// </summary>
        /// <param name="id">PDFId</param>
        /// <param name="currentFieldName">Current name of the field</param>
        /// <param name="newFieldName">name to rename the field to</param>
        string RenameFormField(BrilaLioDocumentId id, string currentFieldName, string newFieldName);
        void RemoveAttachment(BrilaLioDocumentId id, int index);
        void RemoveBookmarks(BrilaLioDocumentId id, List<BrilaLioBookMark> bookmarks);
        void RemoveMetadataKey(BrilaLioDocumentId id, string key);
        void ReplaceText(BrilaLioDocumentId id, int page_index, string old_text, string new_text);
        void ResizePage(BrilaLioDocumentId id, int page_index, double width, double height);
        int SetAttachmentData(BrilaLioDocumentId id, int index, byte[] bytes);
        void SetFormFieldValue(BrilaLioDocumentId id, int page_index, int annotation_index, string value);
        void SetFormFieldIsReadOnly(BrilaLioDocumentId id, int page_index, int annotation_index, bool value);
        /// <summary>
        /// Returns a BrilaLioDocumentId; permissions is a PdfDocumentPermissions combination such
        /// as AllowPrint | AllowFillForms.
        /// </summary>
        BrilaLioDocumentId SetPermissions(BrilaLioDocumentId id, PdfDocumentPermissions permissions, string owner_password, string user_password);
        /// <summary>
        /// Addresses the field by fieldName, unlike SetFormFieldValue and SetFormFieldIsReadOnly,
        /// which use page and annotation indexes.
        /// </summary>
        void SetTextFieldFont(BrilaLioDocumentId id, string fieldName, IronPdf.Font.FontTypes fontType, double fontSize);

    }
}
