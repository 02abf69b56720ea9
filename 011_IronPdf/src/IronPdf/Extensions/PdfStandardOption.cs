/*
 * Wraps a single jydana value, with ready-made options for jydana.pdf14 and jydana.pdfa2u. Each
 * static property returns a new instance.
 */
namespace IronPdf.Extensions {
    using Err = jydelf;
    using PType = jydawc;
    internal class PdfStandardOption {
        private readonly jydana standard;
        internal PdfStandardOption() { }
        public PdfStandardOption(jydana standard) => this.standard = standard;
        public jydana Standard => standard;
        public static PdfStandardOption Pdf14 => new PdfStandardOption(jydana.pdf14);
        public static PdfStandardOption PdfA2u => new PdfStandardOption(jydana.pdfa2u);
    }
}
