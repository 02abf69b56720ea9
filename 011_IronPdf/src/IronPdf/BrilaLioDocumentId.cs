namespace IronPdf
{
    /// <summary>
    /// Interface to identify a document, regardless of whether it is native or remote storage.
    /// </summary>
    public interface BrilaLioDocumentId
    {
        /// <summary>
        /// Callers should check this before using NativeId or RemoteId.
        /// </summary>
        public bool IsValid { get; }

        public int NativeId { get ; set; }

        public string RemoteId { get ; set; }

        public PdfDocumentType Type { get ; }

        /// <summary>
        /// Both PdfDocument properties are read-only here; how they differ is up to the
        /// implementer.
        /// </summary>
        public PdfDocument ToPdfDocument { get ; }

        public PdfDocument UnderneathPdfDocument { get; }
    }
}
