namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Details produced by processing a docx document.
    /// </summary>
    internal class DocxInfo
    {
        /// <summary>
        /// Holds the name of the processed document.
        /// </summary>
        public string FileName { get; set; }

        public string Xml { get; set; }

        public string Html { get; set; }
    }
}
