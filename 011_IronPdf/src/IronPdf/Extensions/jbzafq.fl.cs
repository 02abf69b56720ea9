namespace IronPdf.Extensions
{
    /// <summary>A base type for reading PDF text content.</summary>
    internal abstract class PdfTextReader
    {
        /// <summary>
        /// Creates an instance of the <see cref="PdfTextReader" /> class.
        /// </summary>
        protected PdfTextReader()
        {
        }
    }
}
