/*
 * Derives from InvalidPdfException, so catching that or IOException also catches this.
 */
namespace IronPdf.Extensions
{
    class UnexpectedEofException : InvalidPdfException
    {
        public UnexpectedEofException(string message) : base(message) { }
    }
}
