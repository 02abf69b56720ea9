namespace IronPdf.Engines.Pdfium
{
  /// <summary>
  /// A replacement for IronSoftware.PdfiumViewer.V81.PdfBookmark, to make the Pdfium wrapper more controlled.
  /// </summary>
  internal class PdfiumBookmarkDescriptor
  {
    /// <summary>
    /// Forward-slash-based hierarchy, for building the tree of bookmarks. e.g. Table-of-Contents/Section-99
    /// </summary>
    public string Hierarchy { get; set; }

    /// <summary>
    /// Bookmark's given page
    /// </summary>
    public int PageIndex { get; set; }
    
    /// <summary>
    /// Bookmark's given text
    /// </summary>
    public string Text { get; set; }
  }
}
