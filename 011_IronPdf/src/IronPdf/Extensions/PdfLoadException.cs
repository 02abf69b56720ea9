/*
 * A PdfException subtype whose constructors pass any message and inner exception straight to the
 * matching base constructors.
 */
namespace IronPdf.Extensions
{
    internal class PdfLoadException : PdfException
    {
        public PdfLoadException()
        {
        }

        public PdfLoadException(string message) : base(message)
        {
        }

        public PdfLoadException(string message, System.Exception innerException) : base(message, innerException)
        {
        }
    }
}
