/*
 * An IOException subtype carrying only a message, so ordinary IOException handlers catch it.
 */
namespace IronPdf.Extensions
{
    internal class PdfIOException : System.IO.IOException
    {
        public PdfIOException(string message) : base(message) { }
    }
}
