/*
 * Declares a sealed internal exception derived straight from System.Exception, adding no state of
 * its own.
 */
namespace IronPdf.Extensions
{
    internal sealed class IOLibraryException : System.Exception
    {
        public IOLibraryException()
        {
        }

        public IOLibraryException(string message) : base(message)
        {
        }

        /// <summary>
        /// Keeps the causing exception available as InnerException.
        /// </summary>
        public IOLibraryException(string message, System.Exception inner) : base(message, inner)
        {
        }
    }
}
