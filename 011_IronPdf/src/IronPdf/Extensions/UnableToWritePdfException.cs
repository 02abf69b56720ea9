/*
 * Defines an assembly-internal exception, constructed with or without a message.
 */
namespace IronPdf.Extensions
{
    internal class UnableToWritePdfException : System.Exception
    {
        public UnableToWritePdfException() : base() {}
        public UnableToWritePdfException(string message) : base(message) {}
    }
}
