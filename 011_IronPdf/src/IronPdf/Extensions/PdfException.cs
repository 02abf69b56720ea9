/*
 * An exception type that adds no members and passes an optional message on to seytso.
 */
namespace IronPdf.Extensions {
    internal sealed class PdfException : seytso {
        public PdfException() {
            return;
        }
        public PdfException(string message) : base(message) {
            return;
        }
    }
}
