/*
 * Declares a sealed internal exception over System.Exception with no members beyond constructors
 * passing message and inner exception to the base.
 */
namespace IronPdf.Extensions
{
    internal sealed class NotImplementedLibraryException : System.Exception
    {
        public NotImplementedLibraryException()
        {
        }

        public NotImplementedLibraryException(string message) : base(message)
        {
        }

        public NotImplementedLibraryException(string message, System.Exception inner) : base(message, inner)
        {
        }
    }
}
