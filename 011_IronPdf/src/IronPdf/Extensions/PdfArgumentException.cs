/*
 * An ArgumentException subtype carrying only a message, so ordinary ArgumentException handlers
 * catch it.
 */
namespace IronPdf.Extensions
{
    internal class PdfArgumentException : System.ArgumentException
    {
        public PdfArgumentException(string message) : base(message) { }
    }
}
