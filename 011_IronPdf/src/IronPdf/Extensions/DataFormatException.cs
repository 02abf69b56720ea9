/*
 * Sealed, message-only CompressionException, so catching IOException also catches it.
 */
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class DataFormatException : CompressionException
    {
        public DataFormatException(string message) : base(message)
        {
        }
    }
}
