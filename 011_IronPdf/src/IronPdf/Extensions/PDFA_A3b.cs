using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Specific PDFA format containing the validation
    /// </summary>
    internal sealed class PDFA_A3b : PdfaFormat
    {
        /// <summary>
        /// PDFA_A3b validation constructor
        /// </summary>
        protected PDFA_A3b()
        {

        }

        /// <summary>
        /// PDFA_A3b constructor
        /// </summary>
        /// <param name="pdfaFormat">PDFA format</param>
        public PDFA_A3b(PdfFormatLink pdfaFormat) : base(pdfaFormat)
        {

        }

        /// <summary>
        /// Initialization for PdfExtractFlags, add flag to extract PDF format
        /// </summary>
        /// <param name="pagesCount">Page count of the PDF document</param>
        internal override PdfExtractFlags InitPdfExtractFlags(int pagesCount)
        {
            // Starts from an empty JSON, so the result holds only the format, conformance value
            // and page count added below.
            PdfExtractFlags pdfExtractFlags = new PdfExtractFlags(JsonBuilder.CreateEmptyJson());
            pdfExtractFlags.AddFlag(JsonKeywords.PdfExtractFormat, JsonKeywords.Pdf);
            // The conformance value is what distinguishes this level from the other formats.
            pdfExtractFlags.AddFlag(JsonKeywords.PdfExtractValue, JsonKeywords.PdfA3b);
            //page count from PDF marked document
            pdfExtractFlags.AddPages(pagesCount);
            return pdfExtractFlags;
        }

        /// <summary>
        /// Each read of this property builds a new instance through the parameterless constructor,
        /// skipping the base(pdfaFormat) path, and copies the five settings over by field.
        /// </summary>
        public override ValidationFormat CreateInstance => new PDFA_A3b(){pdfFormatLink = pdfFormatLink, pdfFormatIndices = pdfFormatIndices, pdfFormatString = pdfFormatString, pdfFormatExtractor = pdfFormatExtractor, pdfExtractFlags = pdfExtractFlags};
    }
}
