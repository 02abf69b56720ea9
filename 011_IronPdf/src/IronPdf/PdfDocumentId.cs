namespace IronPdf
{
  /// <summary>
  /// A handle is valid when it has a non-negative native ID or a non-blank remote ID; both may be
  /// set when copied from a document.
  /// </summary>
  public class PdfDocumentId : BrilaLioDocumentId
  {
    /// <summary>
    /// The semantic validator for whether or not this is a valid ID. i.e. if the ToPdfDocument() is worth calling.
    /// </summary>
    public bool IsValid => this.NativeId > -1 || !string.IsNullOrWhiteSpace(this.RemoteId);

    /// <summary>
    /// Porpoise ID for locating a native PDF document in RAM, without its full data underneath.
    /// </summary>
    public int NativeId { get; set; }

    /// <summary>
    /// Porpoise ID for locating a remote PDF document in RAM, without its full data underneath.
    /// </summary>
    public string RemoteId { get; set; }

    /// <summary>
    /// What type of PDF document this would return with ToPdfDocument()
    /// </summary>
    public PdfDocumentType Type { get; private set; }

    /// <summary>
    /// Number 1. If we have an underlying PdfDocument, ToPdfDocument() should use this.
    /// </summary>
    public PdfDocument UnderneathPdfDocument { get; private set; }

    /// <summary>
    /// The main event.
    /// </summary>
    PdfDocument BrilaLioDocumentId.ToPdfDocument => this.UnderneathPdfDocument ?? new PdfDocument(this, "", "", true);

    /// <summary>
    /// Creates a new PdfDocumentId for a previously Native PdfDocument.
    /// </summary>
    /// <param name="nativeId">The ID</param>
    public PdfDocumentId(int nativeId)
    {
      // Only the native ID is set here, so RemoteId stays null and IsValid depends on nativeId
      // being 0 or more.
      this.NativeId = nativeId;
      this.Type = PdfDocumentType.Native;
    }

    /// <summary>
    /// Creates a new PdfDocumentId for a previously Remote PdfDocument.
    /// </summary>
    /// <param name="remoteId">The ID</param>
    public PdfDocumentId(string remoteId)
    {
      // NativeId is left at 0 here, which still counts as valid native, so IsValid is true even
      // for a blank remote ID.
      this.RemoteId = remoteId;
      this.Type = PdfDocumentType.Remote;
    }

    /// <summary>
    /// Creates a PdfDocumentId from another PdfDocumentId
    /// </summary>
    /// <param name="previous"></param>
    public PdfDocumentId(BrilaLioDocumentId previous)
    {
      this.RemoteId = previous.RemoteId;
      this.NativeId = previous.NativeId;
      this.Type = previous.Type;
      // The underlying document is shared by reference, so both handles convert back to the same
      // PdfDocument instance.
      this.UnderneathPdfDocument = previous.UnderneathPdfDocument;
    }

    /// <summary>
    /// Creates a PdfDocumentId from an existing PdfDocument
    /// </summary>
    /// <param name="previous"></param>
    public PdfDocumentId(PdfDocument previous)
    {
      this.RemoteId = previous.RemoteId;
      this.NativeId = previous.NativeId;
      this.Type = previous.Type;
      this.UnderneathPdfDocument = previous;
    }

    public override string ToString()
    {
      switch (this.Type)
      {
        case PdfDocumentType.Native:
          return this.NativeId.ToString();
        case PdfDocumentType.Remote:
          return this.RemoteId;
        default:
          return "unknown";
      }
    }

    /// <summary>
    /// Equality compares ToString output, so native ID 5 equals remote ID "5" and any object whose
    /// ToString gives "5".
    /// </summary>
    public override bool Equals(object obj)
    {
      return this.ToString() == obj?.ToString();
    }

    public override int GetHashCode()
    {
      // Example: NativeId 0 gives hash 0 whatever RemoteId holds; a null RemoteId multiplies by 1.
      return this.NativeId.GetHashCode() * (this.RemoteId?.GetHashCode() ?? 1);
    }
  }
}
